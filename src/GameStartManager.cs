/*
 * Runs the start screen. Start picks the interface language from the device setting and swaps the
 * dynamic font and logo to match. It then loads 42 localized strings from the "TextData" CSV into
 * TextData, shows one as a guide and one random entry as a tip, and schedules the start button to
 * appear five seconds later. GameStart then loads the "play" scene. TextData must be filled before
 * any label reads from it, so the CSV load runs ahead of every label assignment.
 */
using UnityEngine;
using UnityEngine.UI;

using IgaworksUnityAOS;
using UnityEngine.SceneManagement;

public class GameStartManager : MonoBehaviour {

    /// <summary>
    /// Receives the randomly chosen line, one of TextData[0] through TextData[39].
    /// </summary>
    public UILabel ScriptLable;
    /// <summary>
    /// Made visible by Startbtn five seconds after Start; GameStart changes its normalSprite just
    /// before the scene load.
    /// </summary>
    public GameObject StartBtn;
    public UILabel gg_Lable;
    /// <summary>
    /// Shows TextData[40], set once in Start.
    /// </summary>
    public UILabel GuideLable;
	public GameObject Logo;
	/// <summary>
	/// Start shows only one of Logo and Logo_Japan, and only when the system language is Korean or
	/// Japanese.
	/// </summary>
	public GameObject Logo_Japan;
	public GameObject GameFont;
	/// <summary>
	/// Meiryo is applied for Japanese and Nanum for Korean, both through the UIFont on GameFont.
	/// </summary>
	public Font Meiryo;
	public Font Nanum;

	/// <summary>
	/// Key used to pick the language column of each CSV entry.
	/// </summary>
	private string sysLanguage;

    /// <summary>
    /// Has 100 slots, but Start fills only indices 0 to 41.
    /// </summary>
    public string[] TextData = new string[100];

    private void Start()
    {
		IgaworksUnityPluginAOS.InitPlugin();
		IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("LoadMainLogo");
		// Default, so the CSV lookup below always has a key. For any other device language, the
		// font and both logos are left as the scene set them.
		sysLanguage="Korean";
		// Application.systemLanguage is an enum, so its name string is what gets compared.
		string current = Application.systemLanguage.ToString ();

		if(current=="Korean"){
			sysLanguage="Korean";
			GameFont.GetComponent<UIFont>().dynamicFont=Nanum;
			Logo.SetActive(true);
			Logo_Japan.SetActive(false);
		}
		if(current=="Japanese"){
			sysLanguage="Japanese";
			GameFont.GetComponent<UIFont>().dynamicFont=Meiryo;
			Logo.SetActive(false);
			Logo_Japan.SetActive(true);
		}
        // 랜덤스크립트
        var fileData = CSVReader.Read("TextData");
		// k runs 0 to 41 inclusive, which is 42 entries. TextData[k] comes from CSV entry 1035 +
		// k, so TextData[0] is entry 1035 and TextData[41] is entry 1076, each read under the
		// sysLanguage key.
		for(int k=0;k<=41;k++)
        {
			TextData[k] = fileData[1035+k][sysLanguage].ToString();
            // An @ in the CSV text marks a line break, so "a@b" is shown on two lines.
            TextData[k] = TextData[k].Replace("@","\n");
        }

        // 랜덤스크립트 끝

        GuideLable.GetComponent<UILabel>().text = string.Format("{0}", TextData[40]);
        // Random.Range with int arguments excludes the upper bound, so randNum is 1 to 40 and
        // every value matches a case below.
        int randNum = Random.Range(1, 41);
        // Invoke finds Startbtn by its name string after 5 seconds, so renaming that method
        // without updating this string stops the button from appearing.
        Invoke ("Startbtn", 5f);

        // Each case n shows TextData[n - 1]: randNum 1 gives TextData[0] and randNum 40 gives
        // TextData[39]. TextData[40] is never picked here, since it belongs to the guide label.
        switch (randNum)
        {
            case 1:
                ScriptLable.text = string.Format("{0}", TextData[0]);
                break;
            case 2:
                ScriptLable.text = string.Format("{0}", TextData[1]);
                break;
            case 3:
                ScriptLable.text = string.Format("{0}", TextData[2]);
                break;
            case 4:
                ScriptLable.text = string.Format("{0}", TextData[3]);
                break;
            case 5:
                ScriptLable.text = string.Format("{0}", TextData[4]);
                break;
            case 6:
                ScriptLable.text = string.Format("{0}", TextData[5]);
                break;
            case 7:
                ScriptLable.text = string.Format("{0}", TextData[6]);
                break;
            case 8:
                ScriptLable.text = string.Format("{0}", TextData[7]);
                break;
            case 9:
                ScriptLable.text = string.Format("{0}", TextData[8]);
                break;
            case 10:
				ScriptLable.text = string.Format("{0}", TextData[9]);
                break;
            case 11:
				ScriptLable.text = string.Format("{0}", TextData[10]);
                break;
            case 12:
				ScriptLable.text = string.Format("{0}", TextData[11]);
                break;
            case 13:
				ScriptLable.text = string.Format("{0}", TextData[12]);
                break;
            case 14:
				ScriptLable.text = string.Format("{0}", TextData[13]);
                break;
            case 15:
				ScriptLable.text = string.Format("{0}", TextData[14]);
                break;
            case 16:
				ScriptLable.text = string.Format("{0}", TextData[15]);
                break;
            case 17:
				ScriptLable.text = string.Format("{0}", TextData[16]);
                break;
            case 18:
				ScriptLable.text = string.Format("{0}", TextData[17]);
                break;
            case 19:
				ScriptLable.text = string.Format("{0}", TextData[18]);
                break;
            case 20:
                ScriptLable.text = string.Format("{0}", TextData[19]);
                break;
            case 21:
                ScriptLable.text = string.Format("{0}", TextData[20]);
                break;
            case 22:
                ScriptLable.text = string.Format("{0}", TextData[21]);
                break;
            case 23:
                ScriptLable.text = string.Format("{0}", TextData[22]);
                break;
            case 24:
                ScriptLable.text = string.Format("{0}", TextData[23]);
                break;
            case 25:
				ScriptLable.text = string.Format("{0}", TextData[24]);
                break;
            case 26:
				ScriptLable.text = string.Format("{0}", TextData[25]);
                break;
            case 27:
				ScriptLable.text = string.Format("{0}", TextData[26]);
                break;
            case 28:
				ScriptLable.text = string.Format("{0}", TextData[27]);
                break;
            case 29:
				ScriptLable.text = string.Format("{0}", TextData[28]);
                break;
            case 30:
				ScriptLable.text = string.Format("{0}", TextData[29]);
                break;
            case 31:
				ScriptLable.text = string.Format("{0}", TextData[30]);
                break;
            case 32:
				ScriptLable.text = string.Format("{0}", TextData[31]);
                break;
            case 33:
				ScriptLable.text = string.Format("{0}", TextData[32]);
                break;
            case 34:
				ScriptLable.text = string.Format("{0}", TextData[33]);
                break;
            case 35:
				ScriptLable.text = string.Format("{0}", TextData[34]);
                break;
            case 36:
				ScriptLable.text = string.Format("{0}", TextData[35]);
                break;
            case 37:
				ScriptLable.text = string.Format("{0}", TextData[36]);
                break;
            case 38:
				ScriptLable.text = string.Format("{0}", TextData[37]);
                break;
            case 39:
				ScriptLable.text = string.Format("{0}", TextData[38]);
                break;
            case 40:
				ScriptLable.text = string.Format("{0}", TextData[39]);
                break;
        }

    }

    private void GameStart()
    {
        // Swaps the button's idle sprite to "Btn_Loading" before the scene load begins.
        StartBtn.GetComponent<UIButton>().normalSprite="Btn_Loading";
        // Loading by name requires a scene called "play" in the build's scene list.
        SceneManager.LoadScene("play");


    }
    private void Update()
    {

    }

    /// <summary>
    /// Private, and reached in this class only through the Invoke string in Start.
    /// </summary>
    private void Startbtn()
    {
        StartBtn.SetActive(true);
    }
}
