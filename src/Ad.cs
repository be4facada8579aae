/*
 * Requests ads through AppTrackerAndroid and AdController, driven by flag values. Start begins a
 * session and loads the "inapp" module. OnGUI watches the instance field AddNo and the shared
 * static AddNo1, and loadDisplayAd picks the ad section from those values, then resets the flag to
 * 0.
 */
using UnityEngine;


public class Ad : MonoBehaviour {

    /// <summary>
    /// Screen.width is an int, so the halving truncates before conversion, e.g. 1081 gives 540f.
    /// </summary>
    private float xCentre = Screen.width / 2;
    private float yCentre = Screen.height / 2;

    public int AddNo;
    private void Start()
    {
        Screen.orientation=ScreenOrientation.AutoRotation;
        AppTrackerAndroid.onModuleFailedEvent += onModuleFailedEvent;
        AppTrackerAndroid.startSession("YOUR_APPTRACKER_API_KEY");
        loadModule();
    }
    /// <summary>
    /// Static, so every Ad instance and any other code share one value; 7 is acted on only when
    /// loadDisplayAd runs from the failure event or an outside call, since OnGUI checks just 3 and
    /// 4.
    /// </summary>
    public static int AddNo1 = 0;
    private void OnGUI()
    {
       

        // OnGUI can run several times per frame, so each request fires once only because
        // loadDisplayAd sets the flag back to 0.
        if (AddNo == 2)
        {
            loadDisplayAd();
        }
        if (AddNo1 == 4)
        {
            loadDisplayAd();
        }
       
        if (AddNo1 == 3)
        {
            loadDisplayAd();
        }
       
    }

    private void Update()
    {
        if(Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }

    }
    private void onModuleFailedEvent()
    {
        Debug.Log("ModuleFailed - going to load Leadbolt");
        loadDisplayAd();
    }

    private void OnDestroy()
    {
        // The event is static and would otherwise keep calling into this destroyed object.
        AppTrackerAndroid.onModuleFailedEvent -= onModuleFailedEvent;
    }

    private void loadModule()
    {
        AppTrackerAndroid.loadModule("inapp");
    }

    public void loadDisplayAd()
    {
        if(AddNo==2)
        {
            AdController.initAdWithSectionId("YOUR_AUDIO_SECTION_ID", AdController.TYPE_AUDIO);
            AdController.loadAudioAd();
            AddNo = 0;
            
        }
       

        if (AddNo1 == 3)
        {
            Debug.Log(AddNo1);
            AdController.initAdWithSectionId("YOUR_DISPLAY_SECTION_ID_1", AdController.TYPE_DISPLAY);
            AdController.loadAd();
            AddNo1 = 0;
           
        }
       
        if (AddNo1 == 4)
        {
            Debug.Log(AddNo1);
            AdController.initAdWithSectionId("YOUR_DISPLAY_SECTION_ID_2", AdController.TYPE_DISPLAY);
            AdController.loadAd();
            AddNo1 = 0;
           
        }
        if (AddNo1 == 7)
        {
            AdController.initAdWithSectionId("YOUR_DISPLAY_SECTION_ID_3", AdController.TYPE_DISPLAY);
            AdController.loadAd();
            AddNo1 = 0;
        }
    }

}
