using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Newtonsoft.Json;
using Nas;

#if UNITY_IOS
using NotificationServices = UnityEngine.iOS.NotificationServices;
using NotificationType = UnityEngine.iOS.NotificationType;
#endif
using System;

using UnityEngine.Purchasing;
public partial class GameManager : Nas.EventHandler, IStoreListener
{
    public void StoryMode_Right_Page()
    {
        if (StoryMode_Panel.transform.FindChild("Page_1").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_1").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_2").gameObject.SetActive(true);
        }
        else if (StoryMode_Panel.transform.FindChild("Page_2").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_2").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_3").gameObject.SetActive(true);
        }
        else if (StoryMode_Panel.transform.FindChild("Page_3").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_3").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_4").gameObject.SetActive(true);
        }
        StoryMode_Page_Set();

    }


    public void StoryMode_Left_Page()
    {
        if (StoryMode_Panel.transform.FindChild("Page_4").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_4").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_3").gameObject.SetActive(true);
        }
        else if (StoryMode_Panel.transform.FindChild("Page_3").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_3").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_2").gameObject.SetActive(true);
        }
        else if (StoryMode_Panel.transform.FindChild("Page_2").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("Page_2").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("Page_1").gameObject.SetActive(true);
        }

        StoryMode_Page_Set();
    }


    private void StoryMode_Page_Set()
    {
        if (StoryMode_Panel.transform.FindChild("Page_1").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("PageSelect/Right_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/Left_Button").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("PageSelect/PageNum_Label").GetComponent<UILabel>().text = "1";
        }

        if (StoryMode_Panel.transform.FindChild("Page_2").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("PageSelect/Right_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/Left_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/PageNum_Label").GetComponent<UILabel>().text = "2";
        }

        if (StoryMode_Panel.transform.FindChild("Page_3").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("PageSelect/Right_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/Left_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/PageNum_Label").GetComponent<UILabel>().text = "3";
        }

        if (StoryMode_Panel.transform.FindChild("Page_4").gameObject.activeSelf)
        {
            StoryMode_Panel.transform.FindChild("PageSelect/Right_Button").gameObject.SetActive(false);
            StoryMode_Panel.transform.FindChild("PageSelect/Left_Button").gameObject.SetActive(true);
            StoryMode_Panel.transform.FindChild("PageSelect/PageNum_Label").GetComponent<UILabel>().text = "4";
        }
        SoundEffect_Select(13);

    }

}
