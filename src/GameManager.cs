using UnityEngine;
using System;
using GooglePlayGames;

using UnityEngine.Advertisements;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using IgaworksUnityAOS;
using System.Collections.Generic;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    private const string PAYLOAD = "GbuildingZ";
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.
    bool GameQuit = false;
    bool CompanyLeft = false;
    string sysLanguage;
    int Language_Option;
    public Font Meiryo;
    public Font Nanum;
    public GameObject GameFont;
    public GameObject GameDataText;
    public string[] TextData = new string[5000];
    public UILabel dayText;									//년,월,일 텍스트
    public UILabel yearText;
    public UILabel moneyText;								//보유금 텍스트
    public UILabel monthMoneyText;							//월 수익 텍스트  
    public UILabel ReputationText;                          //명성 포인트
    public UILabel ReputationGradeText;                     //명성 등급
    public UILabel ReputationGradeDesc_Label;               //명성 등급
    public UILabel NextGradePoint_Label;                    //명성 등급
    int HouseMax = 22;
    public House[] house = new House[23];           //집 지역 생성 숫자
    static Dictionary<string, int> mx;
    static Dictionary<string, int> my;
    static Dictionary<string, int> mz;
    GameObject[] HouseListObj = new GameObject[23];
    float[] CoolTimeTic = new float[23];            //집 메니져 
    public UILabel WorkMonthMoneyText;						//밑바닥 수입 텍스트
    public UILabel WorkMoneyUpText;							//수입 증가 텍스트
    public UILabel GemText;									//보석 개수 텍스트
    public GameObject MainPanelObj;							//메인 화면 오브젝트
    public GameObject WorkMoneyUpObj;						//수입증가 텍스트 오브젝트
    public Transform Touchobj;                              //터치 오브젝트
    public GameObject HouseMoneyUpObj;						//주택 수입 증가 텍스트 오브젝트  
    public GameObject HouseReputationUpObj;                 //주택 명성 증가 텍스트 오브젝트  
    public GameObject HouseEmptyObj;						//주택 비었을 시 텍스트 오브젝트
    public GameObject HouseRepairObj;                       //주택 수리 중일 시 텍스트 오브젝트
    public GameObject WorktouchButton;						//밑바닥 텍스트 누르는 지점 오브젝트
    public GameObject GoldUpObj;
    int CompanyMax = 24;        //최대 기업수
    public Company[] company = new Company[25];     
    int CityMax = 600;          //최대 도시수
    public City[] city = new City[601];             //도시별 정보
    GameObject[] CompanyListObj = new GameObject[25];
    float[] CoolTimeTic_MA = new float[25];
    public GameObject CompanyList_BG;
    public GameObject Company_World;
    public GameObject BG_Company;                           //배경
    public GameObject CompanyListBox;                       //회사 정보들이 들어간 스크롤뷰
    public GameObject CompanyTab_Panel;
    public GameObject Company_Panel;                        //기업 정보 표시
    public GameObject CompanyMA_Panel;                      //기업 합병 표시
    public GameObject CompanyMASuccess_Panel;               //성공시에 보상창
    public UILabel HouseMaxNum_Text;						//집 상한선 표시
    public GameObject IdStop_Panel;							//주택 오픈 잠금
    public int StoryModeNum;								//튜토리얼 진행도
    public GameObject StoryMode_Panel;						//튜토리얼 줄거리
    public GameObject HouseListBox;							//주택 리스트 투명창
    public Transform HouseListGrid;							//주택 리스트
    public GameObject Tab1_Panel;							//주택 리스트 표시
    public GameObject HouseList_BG;                         //배경
    public GameObject BG_Total;                           //배경
    float MATime = 0f;
    int MATry = 0;
    int MAResult = 0;
    bool CompanyGiveUpCheck = false;
    int CompanyGiveUpIndex = 0;
 //-----------------------------------국가 변수
    public GameObject Global_World;
    public GameObject BG_Global;
    public GameObject Country_Panel;							//국가 리스트 투명창
    public GameObject CountryListBox;						//국가 리스트 표시
    public GameObject CountryTabAsia_Panel;
    public GameObject CountryTabEurope_Panel;
    public GameObject CountryTabAmerica_Panel;
    public GameObject CountryTabAfrica_Panel;
    int CountryTabSelect;
    int CountryMax = 100;
    public Country[] country = new Country[101];
    GameObject[] CountryListObj = new GameObject[101];
    public GameObject CountryList_BG;                       //배경
    public GameObject CountrySubTabList;
    public GameObject CountryOpen_Panel;                    //국가 오픈 메이지
    public GameObject CityComplete_Panel;                   //도시 합병 메이지
    public GameObject CompanyMini;
    //------------------------------------------
    public UIButton Tab1_Button;                            //주택 리스트 탭 버튼
    public UIButton Tab2_Button;							//아이템 탭 버튼
    public UIButton Tab3_Button;							//정보창 탭 버튼
    public UIButton Tab4_Button;                            //광고창 탭 버튼
    public UIButton CountryTab_Button;						//외국 진출 탭 버튼
    public UIButton InfoTab_Button;							//이벤트 완료 정보 탭 버튼
    public UIButton CompanyTab_Btn;
    public UILabel SystemMessageText;						//각종 메시지 텍스트
    public GameObject House_Panel;							//주택 상세정보 표시
    public GameObject ConfirmBtn2_Panel;
    public GameObject GradeDesc_Panel;                      //명성 등급 정보 표시
    public GameObject System_Panel;							//설정 정보 표시
    public GameObject Manage;
    public GameObject ConfirmBtn3_Panel;
    public GameObject SystemMessage_Panel;					//시스템 메시지 보이는 창 
    public GameObject HouseMini;
    string ReputationGradeName;
    string ReputationGradeDesc;
    public bool bLogin { get; set; }
    public UISprite CharacterImage;					    //사장님 이미지가 보여질 텍스쳐
    public UISprite Bg_Arrow;                               //일정 명성 이상시 배경에 보이는 텍스쳐
    public UISprite HouseImage;                             //하우스 이미지가 보여질 텍스쳐
    public UISlider Work_Progress;							//하루 경과시간 보여지는 슬라이더바
    float daytime = 0;				                        //날자 계산용 변수(하루) 
    bool DaySpeedUp;
    int SpeedDay;
    float TimeScaleFactor = 0;
    float TimeScaleSpeedUpFactor = 0;
    public GameObject TimeUp;
    float DayProgress = 0;                                  //하루가 을 계산하는 변수  
    public UISlider Day_Progress;                           //한해가 얼마나 지났는지 대략적으로 보여지는 슬라이더바
    int init = 0;									        //게임 초기화 변수
    bool AlbaCheck;						                    //아르바이트 여부 변수
    int AlbaDay;										    //아르바이트 계산 날자  
    public GameObject Alba_Icon;			                //알바버튼 on/off
    public GameObject AlbaBtn;				                //알바 on/off 버튼
    public GameObject AdvertiseBtn;			                //광고 on/off 버튼
    public GameObject SpeedUpBtn;			                //배속버튼 on/off
    bool GemGetCheck;		                                //보석 보상 변수
    int GemGetCoolTime = 0; 		                        //보석 보상 주기변수
    int GemGetCoolTimePlus = 0; 		                    //보석 보상 주기변수
    int ManagerTalk = 0;                                    //말풍선 변수
    public GameObject ManagerTalk_Obj;                      //말풍선 오브젝트
    public UILabel ManagerTalk_Text;			            //말풍선 텍스트
    public GameObject SecretaryIcon_Group;                  //비서 아이콘 그룹
    public GameObject SecretaryEffectObj;                   //비서 정렬후 원상복구시 보여줄 이펙트
    public GameObject SecretaryUpConfirmObj;                 //비서 효과 바꾸기전에 보여질 컨펌창
    public GameObject SecretaryUpSuccessObj;                 //비서 효과 바뀐후 보여질 효과표시 오브젝트
    public GameObject SecretaryArrange_Panel;                 //정렬 비서 성공시 보여질 패널 오브젝트
    public GameObject Event_Panel;								//이벤트 창 표시
    public UISprite Event_Image;								//이벤트 창 이미지
    public UILabel Event_Text;							        //이벤트 창 텍스트
    public GameObject Dialog_Panel;							    //다이얼로그 창 표시
    public UISprite Character_Center;					        //다이얼로그 캐릭터 중앙
    public UISprite Character_Left;						        //다이얼로그 캐릭터 좌측
    public UISprite Character_Right;					        //다이얼로그 캐릭터 우측
    public UISprite Situation_BG;						        //다이얼로그 상황 배경
    public UILabel DialogTalker_Text;					        //다이얼로그 말하는 대상 텍스트
    public UILabel Dialog_Text;							        //다이얼로그 텍스트
    public GameObject DialogEventMessage_Panel;			        //다이얼로그 이벤트 메세지 창 표시
    public UILabel DialogEventMessage_Text;				        //다이얼로그 이벤트 메세지 텍스트
    public GameObject Dialog_Block;								//제네릭 터치블로킹
    public GameObject Dialog_Path;                              //제네릭 이벤트 창 오리지널
    public UIAtlas CharAtlas;				                    //캐릭터 아틀라스
    public UIAtlas CharAtlas_2;                                 // 캐릭터 아틀라스
    public UIAtlas SituationAtlas;			                    //상황 아틀라스
    public UIAtlas SituationAtlas_2;                    //상황 아틀라스       
    int DialogPrintIndex;								        //다이어로그 출력창
    int EventIndex;										        //이벤트 중복 방지
    public int DialogIndex;						                //다이얼 로그 체크
    int eventType_Dialog;                                       //다이얼로그의 타입을 정의(0=이벤트를 처리하고 완료,1=이벤트 처리,2=이벤트 처리,대화의 적용변수가 안에 nonzero)


    public GameObject LeftCompany_BTN;
    public GameObject Dialog_ConfirmBtn2_Panel;
    public GameData gamedata_;
    public GameData gamedata
    {
        get
        {
            if (gamedata_ == null)
            {
                gamedata_ = Singleton<GameData>.Instance;
            }
            return gamedata_;
        }
        set { gamedata_ = value; }
    }

    public UILabel DonationTotal_Text;						    //후원 포인트 표시
    public decimal Item1_Price = 1000000.0m;
    public Npc npc_99 = new Npc();                              //npc ------99(빼고 성장)
    public Npc npc_98 = new Npc();                              //npc 하림 ------------------------98(빼고 성장)
    public Npc npc_1 = new Npc();                               //npc 루미 ------------------------1
    public Npc npc_2 = new Npc();                               //npc 풍예팍-----------------------2
    public Npc npc_3 = new Npc();                               //npc 아리아나문----------------3
    public Npc npc_4 = new Npc();                               //npc 사카모토 토모------------4
    public Npc npc_5 = new Npc();                               //npc 샐리김 ------------------ -5
    public Npc npc_8 = new Npc();                               //npc 해리  -------------------8
    public Npc npc_9 = new Npc();                               //npc 성백-------------------- 9
    public Npc npc_11 = new Npc();                              //npc 조데 ------------------- 11
    public Npc npc_12 = new Npc();                              //npc 주아 ------------------- 12
    public Npc npc_13 = new Npc();                              //npc 사츠키 (가상현실 개발담당)------------------13
    public Npc npc_23 = new Npc();                              //npc 한운 (메타버스 개발담당) ------------------23
    public Npc npc_25 = new Npc();                              //npc 우연--------------------25
    public Npc npc_27 = new Npc();                              //npc 지안---------------------27
    public Npc npc_96 = new Npc();                              //npc 기자 ------------96 빼고 성장
    public Npc npc_28 = new Npc();                              //npc 규설

    EventDialogue eventDialogue = new EventDialogue();

    int ItemMax = 79;
    Item[] item = new Item[80];                                //스토어 아이템
    GameObject[] ItemListObj = new GameObject[80];             //아이템이 들어갈 인벤토리
    public GameObject ItemTabButtonList;                        //아이템 종류별로 구분하는 탭 버튼
    public GameObject Tab2_Panel;
    public GameObject ItemListBox;								//아이템 리스트
    public GameObject ItemListBox_2;                            //아이템 리스트 2
    public GameObject ItemListBox_3;                            //아이템 리스트 3
    public GameObject ItemListBox_4;                            //아이템 리스트 4
    public Transform ItemListGrid;                              //아이템 그리드
    public Transform ItemList2Grid;                             //아이템 그리드2
    public Transform ItemList3Grid;                             //아이템 그리드3
    public Transform ItemList4Grid;                             //아이템 그리드4
    public GameObject ItemTab2_Panel;                           //탭화면안에 인벤토리 화면
    public GameObject ItemTab3_Panel;                           //탭화면안에 보석 상점 화면
    public GameObject ItemTab4_Panel;                           //탭화면안에 아이템 구매 화면
    public GameObject ItemListTabButton_1;                      //인벤토리 버튼
    public GameObject ItemListTabButton_2;                      //보석 상점 버튼
    public GameObject ItemListTabButton_3;                      //아이템 구매 버튼
    public GameObject ItemListTabButton_4;                      //구매한 아이템 버튼
    int ItemTabSelectd = 1;
    public GameObject Tab4_Panel;
    bool SpeedUpMedi;
    bool AdvertiseBool;
    bool CountryAutoBool;
    int AdvertiseHouseTime;
    public GameObject AdvertiseIcon;							//광고 on/off 버튼
    public GameObject AdListBox_1;                              //사람들이 등록할 광고 보는곳
    public GameObject AdListBox_2;                              //사람들이 등록할 광고 보는곳
    public GameObject AdListBox_3;                              //사람들이 등록할 광고 보는곳
    public GameObject Tab5_Panel;                               //탭화면안에 광고 화면
    public GameObject Tab3_Panel;                               //탭화면안에 정보 화면
    public GameObject SecretaryInfo_Panel;                      //사장님 정보 화면
    public GameObject HouseEvent_Panel;                         //집 이벤트 화면
    GameObject[] PayBackListObj = new GameObject[23];
    float EventCoolTimeTic;
    int ActionCoolTimeNow;
    public GameObject Auction_Btn;								//경매 버튼
    int GradeUpCoolTimeNow;
    public AudioSource audio;                                   //이펙트 곡 실행 변수
    public AudioClip cash;
    public AudioClip bubble_1;
    public AudioClip bubble_2;
    public AudioClip timeOut_1;
    public AudioClip timeOut_2;
    public AudioClip payment;
    public AudioClip bubbleUp;
    public AudioClip magic;
    public AudioClip ui;
    public AudioClip door;
    public AudioClip touch;
    public AudioClip window;
    public AudioClip ui_normal;
    public AudioClip gradeup;
    public AudioClip auction;
    public AudioSource BGM;                                     //배경 음악 변수
    public AudioClip BGM_Main;
    public AudioClip BGM_Normal;
    public AudioClip BGM_Up;
    public AudioClip BGM_Dark;
    public AudioClip BGM_Sad;
    public int BGM_Option;
    int SoundEffect_Option;                                     //사운드 이펙트 변수
    public GameObject Option_Panel;
    int HouseName_Option;
    int BurnSafety_Option;
    int Frame_Option = 30;
    public GameObject GemShop_Panel;                            //보석상점 패널
    static string kProductIDConsumable_1 = "gem.1";
    static string kProductIDConsumable_2 = "gem.2";             //소모품(매 번 사야되는 아이템)
    static string kProductIDConsumable_3 = "gem.3";
    static string kProductIDConsumable_4 = "gem.4";
    static string kProductIDConsumable_5 = "gem.5";
    static string kProductIDNonConsumable = "nonconsumable";    //비소모품(한번만 사면 되는 아이템)
    static string kProductIDSubscription = "subscription";      //정기구독품(주기에 따라 지속 결제되는 아이템)

    // Apple App Store-specific product identifiers.
    static string kProductNameAppleConsumable = "com.unity3d.test.services.purchasing.consumable";
    static string kProductNameAppleNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    static string kProductNameAppleSubscription = "com.unity3d.test.services.purchasing.subscription";

    // Google Play Store-specific product identifiers.
    static string kProductNameGooglePlayConsumable_1 = "gem.1";
    static string kProductNameGooglePlayConsumable_2 = "gem.2";
    static string kProductNameGooglePlayConsumable_3 = "gem.3";
    static string kProductNameGooglePlayConsumable_4 = "gem.4";
    static string kProductNameGooglePlayConsumable_5 = "gem.5";
    static string kProductNameGooglePlayNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    static string kProductNameGooglePlaySubscription = "com.unity3d.test.services.purchasing.subscription";
    
    bool ResetCheck;                                            //게임의 초기화
    public GameObject Reset_Panel;                              //게임의 초기화 메시지 창
    int ResetBonusHouseNum;
    public GameObject GameGuide_Panel;                          //게임 가이드(게임 방법 정의)
    public GameObject LoanPayBack_Panel;                    //대출금 상환
    public GameObject LoanPayBakc_ListBox;                  //대출금 상환
    public UILabel GPGSState_Label;             //구글 플레이 연동 표시 갱신
    string TestSavefile;
    bool LoadConfirm;                           //데이터 로딩유무
    byte[] CloudLoadData;
    int SaveChange;
    int SaveUID;
    public int severLoadSelect;   //서버에서 로딩한 자료가 어떤 것인지 
    public string authkey = "7777";
    public string saveData = "12345555";
    public string slotIdx = "1";                //슬롯 번호
    private IPlatformSocial platformSocial = new GamecenterSocial();
    
    string UserEmail;
    int Bankey;
    public GameObject ServerSave_Panel;
    public string android_id;
    public GameObject Union_Panel;
    public int AllianceGetNum;
    int TouchDayCount;
    public GameObject BurnSafety_Panel;
    void Start()
    {
        #region Nas
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject cr = currentActivity.Call<AndroidJavaObject>("getContentResolver");
        AndroidJavaClass secure = new AndroidJavaClass("android.provider.Settings$Secure");
        android_id = secure.CallStatic<string>("getString", cr, "android_id");

        Nas.Plugin.Instance.init(false, android_id, gameObject.name);
        #endregion

        IgaworksUnityPluginAOS.Common.startSession();
        IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("ContentLoading");

        if (PlayerPrefs.HasKey("UserEmail"))
        {
            UserEmail = PlayerPrefs.GetString("UserEmail");
        }
        else
        {
            UserEmail = string.Empty;
        }

        EncryptedPlayerPrefs.keys = new string[5];
        EncryptedPlayerPrefs.keys[0] = "PREFS_KEY_0_PLACEHOLDER";
        EncryptedPlayerPrefs.keys[1] = "PREFS_KEY_1_PLACEHOLDER";
        EncryptedPlayerPrefs.keys[2] = "PREFS_KEY_2_PLACEHOLDER";
        EncryptedPlayerPrefs.keys[3] = "PREFS_KEY_3_PLACEHOLDER";
        EncryptedPlayerPrefs.keys[4] = "PREFS_KEY_4_PLACEHOLDER";

        InitializeGPGS(); //구글 연동
        ClickEvent();
        if (m_StoreController == null)
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
        }

        string AdmobID = "UNITY_ADS_GAME_ID";
        AdmobID = "UNITY_ADS_GAME_ID";
#if UNITY_ANDROID
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(AdmobID);
        }
#endif

        QualitySettings.vSyncCount = 0;         //수직 동기화 해제
        Application.targetFrameRate = Frame_Option;     //프레임 설정

        daytime = 1;
        TimeScaleFactor = 1;
        TimeScaleSpeedUpFactor = 1;
        DataInit();             //데이터 초기화

        sysLanguage = "Korean";
        string systemLanguage;
        systemLanguage = Application.systemLanguage.ToString();

        if (systemLanguage == "Japanese")
        {
            sysLanguage = "Japanese";
            TextJapan();
        }
        else
        {
            TextKorea();
        }

        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

        SaveUID = PlayerPrefs.GetInt("SaveUID");

        if (SaveUID == 0)
        {
            int v = UnityEngine.Random.Range(1, 100000);
            SaveUID = v;
            PlayerPrefs.SetInt("SaveUID", v);
        }

        init = PlayerPrefs.GetInt("init");              //init 게임 처음 플레이 확인 값을 가져온다.
        if (init == 0)                                  //초기값이 0이면
        {
            gamedata.gem += 7;                          //보석을 7개 추가
            SaveData();                                 //현재 상황 저장
        }


        GameInit();                                     //게임 초기화 
        UIText();

        SaveChange = PlayerPrefs.GetInt("SaveChange");
        if (SaveChange == 0) //저장 안되있을때              //저장 변수 안에 있는 값이 0이면
        {
            LoadData();                                     //저장된 게임 불러오기
            Nas.Plugin.Instance.getUserPoint();             // 포인트 불러오기
            PlayerPrefs.SetInt("SaveChange", 1);
        }
        else if (SaveChange == 1)                           //저장 변수 안에 값이 1 이면
        {
            LoadDataEncrypted();                            //암호화된 게임 데이터 불러오기
            Nas.Plugin.Instance.getUserPoint();             // 포인트 불러오기
        }

        if (SaveChange == 0)
        {
            SaveData();                                     //게임 데이터 저장
        }


        if (gamedata.ResetOn == 1)                          //초기화를 1로 표시했을때(초기화 중)
        {
            gamedata.ResetOn = 0;                           //초기화 상태 끝
            GameReset();                                    //게임 초기화
        }
        else if (gamedata.Resurrection == 1)                //부활(잠재력 포인트 획득)
        {
            if (gamedata.ResetAssetGrade > 0 && gamedata.ResetAssetGrade <= 2)  //잠재력 성장 등급이 1과 2 사이면
            {
                gamedata.gem += gamedata.ResetAssetGrade * 3;                 //기존에 생성된 보석개수에 잠재력 성장 데이터 등급 곱하기 3한 수를 추가
                gamedata.TotalMoney += 200000000;                             //총 보유자산에 2억을 더한다.
            }
            else if (gamedata.ResetAssetGrade > 2)                            //3이상일때
            {
                gamedata.gem += gamedata.ResetAssetGrade * 3;
                gamedata.TotalMoney += (decimal)gamedata.ResetAssetGrade * 200000000;
            }

            if ((gamedata.ResetHouseBonus + gamedata.ResetAssetGrade) > 1000)
            {
                gamedata.ResetHouseBonus = 1000;
            }

            if (gamedata.ResetAssetGrade >= 22)
            {
                gamedata.ResetHouseBonus += gamedata.ResetAssetGrade + 3;
            }


            gamedata.ResetAssetGrade = 0;      //리셋 변수값 0으로 초기화
            gamedata.Resurrection = 0;

        }

        InvokeRepeating("dayUpdate", 0, daytime);               //날짜 계산기 호출
        Day_Progress.value = gamedata.Day * 0.0333f;            //한해 진행도 계산

    }
	void Update () {

        Time.timeScale = TimeScaleSpeedUpFactor;     //업뎃 될때마다 타임스케일 값 지정

        if (TimeScaleFactor == 1)                    //타임 팩터값이 1이면
        {
            Day_Progress.value += DayProgress * Time.deltaTime;     //한해 진행도 계산
        }

        if (Input.GetKeyDown(KeyCode.Escape))        //esc키를 누를시
        {
            GameBack();                              //뒤로가기
        }
        
        if (TimeScaleFactor > 0)
        {
            Cooltime(0, 0);                         //쿨 타임
        }

        if (TimeScaleFactor > 0)
        {
            Cooltime_MA(0);                         //쿨 타임(기업 합병)
        }

        if (ActionCoolTimeNow >= 1)
        {
            ActionCooltime();                          //행동 쿨 타임
        }

        if (GradeUpCoolTimeNow >= 1)
        {
            EventEnd();                               //이벤트 종료 시간
        }


        if (MATry > 0)
        {
            Company_MA_Progress();                    //진행 시간(기업 합병)
        }

        SecretarySystem();                            //비서 시스템

        if (Input.touchCount > 0)
        {
            TouchDayCount = 0;
        }
        if (Input.GetMouseButtonDown(0))
        {
            TouchDayCount = 0;
        }
    }
    public void AppangOpen()
    {
 
        Nas.Plugin.Instance.open(android_id);

    }

    public override void OnUserPointSuccess(int point, string unit)
    {
        if (point > 0)
        {
            Nas.Plugin.Instance.purchaseItem("668", point);
            gamedata.gem += point;
            SystemMessage(point + TextData[3695]);
            SaveData();
        }
    }



    public void OnApplicationPause(bool pause)
    {
        if (pause == false)
        {
            Nas.Plugin.Instance.getUserPoint();
        }

        if (pause)
        {
            IgaworksUnityPluginAOS.Common.endSession();
        }
        else
        {
            IgaworksUnityPluginAOS.Common.startSession();
        }
    }

    public void Union_PopUp()
    {
        if (!Union_Panel.activeSelf)
        {

            Union_Panel.SetActive(true);
            TimeScaleFactor = 0;
        }
        else
        {
            Union_Panel.SetActive(false);
            TimeScaleFactor= 1;
        }
    }

    public void ServerSave_Panel_Open()
    {
        if (ServerSave_Panel.activeSelf == false)
        {
            SeverBanUser();
            ServerSave_Panel.SetActive(true);
            if (bLogin == false)
            {
                InitializeGPGS(); //구글 연동
                ClickEvent();
                if (bLogin == false)
                {
                    ServerSave_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = "[FF0000]" + TextData[4270];
                }
            }
            if (bLogin == true)
            {
                ServerSave_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = "" + TextData[4272];
                ServerSave_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = "" + TextData[55] + " " + Social.localUser.id;
                EncryptedPlayerPrefs.SetString("authkeySave",Social.localUser.id);


                try
                {
                    slotIdx = "1";
                    SeverLoadData_Date();
                    slotIdx = "2";
                    SeverLoadData_Date();
                    slotIdx = "3";
                    SeverLoadData_Date();
                }
                catch
                {
                }




            }
        }
        else if (ServerSave_Panel.activeSelf == true)
        {
            ServerSave_Panel.SetActive(false);
        }
    }

    public void SeverSave_Btn()
    {
        if (bLogin == false)
        {
            InitializeGPGS(); //구글 연동
            ClickEvent();
            return;
        }
        SeverSave("3");
    }

    public void SeverSave(string index)
    {
        slotIdx = index;
        if (bLogin == false)
        {
            authkey = PlayerPrefs.GetString("authkeySave");
        }
        else
        {
            authkey = Social.localUser.id;
            EncryptedPlayerPrefs.SetString("authkeySave", Social.localUser.id);
        }

        if (authkey != string.Empty)
        {
            saveData = Gamesavefile();

            byte[] keyArray1 = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = keyArray1;
            des.IV = keyArray1;
            MemoryStream strm = new MemoryStream();
            CryptoStream encStream = new CryptoStream(strm, des.CreateEncryptor(), CryptoStreamMode.Write);
            //데이터를 암호화하여 메미리 스트림에 쓴다.
            byte[] buf = System.Text.Encoding.Default.GetBytes(saveData);
            encStream.Write(buf, 0, buf.Length);
            encStream.FlushFinalBlock();
            //메모리 스트림의 내용을 문자열로 변환한다.
            string str = Convert.ToBase64String(strm.ToArray());

            decimal saveTotalAsset = TotalAsset();

            if (UserEmail == string.Empty)
            {
                UserEmail = PlayGamesPlatform.Instance.GetUserEmail();
                if (UserEmail != null)
                {
                    PlayerPrefs.SetString("UserEmail", UserEmail);
                }
            }

            if (UserEmail == null)
            {
                UserEmail = string.Empty;
            }

            Singleton<WebDataManager>.Instance.SaveData(authkey, slotIdx, saveTotalAsset, UserEmail, str, gamedata.gem, OnSaveDateComplete);
        }
        else
        {
            SystemMessage(TextData[3696]);
        }
    }

    public void SeverLoad(GameObject Button)
    {
        string touchpath;
        touchpath = (Button.transform.FindChild("Index").GetComponent<UILabel>().text);
        slotIdx = touchpath;
        if (bLogin == false)
        {
            SystemMessage(TextData[3697]);
            InitializeGPGS(); //구글 연동
            ClickEvent();
            return;
        }

        authkey = Social.localUser.id;
        EncryptedPlayerPrefs.SetString("authkeySave", Social.localUser.id);
        Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete);
    }
#region Date
    public void SeverLoadData_Date()
    {
        authkey = Social.localUser.id;

        if (slotIdx == "1")
        {
            Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_1);
        }
        if (slotIdx == "2")
        {
            Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_2);
        }
        if (slotIdx == "3")
        {
            Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_3);
        }
    }
#endregion
    public void SeverBanUser()
    {
        Bankey = PlayerPrefs.GetInt("BanKey");
        if (Bankey == 1)
        {
            IdStop();
        }

        authkey = Social.localUser.id;
        Singleton<WebDataManager>.Instance.CheckBanUser(authkey, OnCheckBanUser);
    }
    public void Sever()
    {
        // (10,  310, 200,  100)  결제 시도
        if (GUI.Button(new Rect(10, 310, 200, 100), "SavePayment : TryBuy"))
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

        // (410, 310, 200,  100)  결제 성공 및 에셋 판매에 대한 인벤토리 보석 획득
        if (GUI.Button(new Rect(410, 310, 200, 100), "SavePayment : GetCashitem"))
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.GET_CASH_ITEM_COUNT, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

        // (610, 310, 200,  100)  에셋 사용에 대한 인벤토리 보석 사용
        if (GUI.Button(new Rect(610, 310, 200, 100), "SavePayment : UseCashitem"))
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.USE_CASH_ITEM_COUNT, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

    }
    public void OnLoadDateComplete(string returnCode)
    {
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)            // e5002반환일때 자료 없음
        {
            SystemMessage(TextData[3698]);
        }
        else if (returnCode.CompareTo("e5003") == 0)            // e5003반환일때 그 외의 자료 없음
        {
            SystemMessage(TextData[3698]); 
        }  
        else
        {
            string stringA = returnCode;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyArray2 = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            des.Key = keyArray2;
            des.IV = keyArray2;
            MemoryStream memstm = new MemoryStream();
            CryptoStream cs = new CryptoStream(memstm, des.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] tmp = Convert.FromBase64String(stringA);
            cs.Write(tmp, 0, tmp.Length);
            cs.FlushFinalBlock();
            string returnStr = Encoding.Default.GetString(memstm.ToArray());

            byte[] binValue = Encoding.Default.GetBytes(returnStr);

            CLoudLoadData(binValue);
        }
    }
#region Date
    public void OnLoadDateComplete_Date_1(string returnCode)
    {
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)            // e5002반환일때 자료 없음
        {
            ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else if (returnCode.CompareTo("e5003") == 0)            // e5003반환일때 그 외의 자료 없음
        {
            ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else
        {
            string stringA = returnCode;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyArray2 = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            des.Key = keyArray2;
            des.IV = keyArray2;
            MemoryStream memstm = new MemoryStream();
            CryptoStream cs = new CryptoStream(memstm, des.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] tmp = Convert.FromBase64String(stringA);
            cs.Write(tmp, 0, tmp.Length);
            cs.FlushFinalBlock();
            string returnStr = Encoding.Default.GetString(memstm.GetBuffer());
            byte[] binValue = Encoding.Default.GetBytes(returnStr);

            string[] str = returnStr.Split('@');
            ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = str[364];
        }
    }
#endregion
}
