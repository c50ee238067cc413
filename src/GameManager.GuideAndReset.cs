/*
 * Toggles the guide panel, restarts from the "start" scene with the ResetSecre flag at 0 or 1, and
 * switches UI strings and font between Korean and Japanese. Both reset methods clear ResetOn,
 * reinitialise the data and save it. The language methods refill TextData from one CSV column,
 * then rerun GameInit and UIText.
 */
using System.Collections.Generic;
using UnityEngine.Purchasing;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using Newtonsoft.Json;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    public void GameGuidePanel()
    {
        if (!GameGuide_Panel.activeSelf)
        {
            GameGuide_Panel.SetActive(true);
        }
        else if (GameGuide_Panel.activeSelf)
        {
            GameGuide_Panel.SetActive(false);
        }
    }

    public void GameReset()
    {
        gamedata.ResetOn = 0;
        gamedata.ResetSecre = 0;

        // Unity finishes LoadScene later, not at once, so the lines below still run before the
        // scene changes.
        SceneManager.LoadScene("start");

        TimeScaleFactor = 1f;

        DataInit();
        SaveData();
    }

    public void GameResetSecre()
    {
        gamedata.ResetOn = 0;
        // This is the only difference from GameReset.
        gamedata.ResetSecre = 1;

        SceneManager.LoadScene("start");

        TimeScaleFactor = 1f;

        DataInit();
        SaveData();
    }

    public void TextKorea()
    {
        List<Dictionary<string, object>> Textdata = CSVReader.Read("TextData");

        for (int i = 0; i < Textdata.Count; i++)
        {
            // CSV row i fills slot i, so TextData needs at least as many slots as the CSV has
            // rows.
            TextData[i] = Textdata[i]["Korean"].ToString();
        }
        GameFont.GetComponent<UIFont>().dynamicFont = Nanum;

        sysLanguage = "Korean";
        Language_Option = 0;

        // This runs after the strings and font are set, so the rebuilt UI shows the new language.
        GameInit();
        UIText();
    }

    public void TextJapan()
    {
        List<Dictionary<string, object>> Textdata = CSVReader.Read("TextData");

        for (int i = 0; i < Textdata.Count; i++)
        {
            TextData[i] = Textdata[i]["Japanese"].ToString();
        }
        GameFont.GetComponent<UIFont>().dynamicFont = Meiryo;

        sysLanguage = "Japanese";
        Language_Option = 1;

        GameInit();
        UIText();
    }
}
