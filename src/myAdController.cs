/*
 * Keeps one controller alive across scene loads and forwards interstitial-ad and exit requests to
 * Java methods on the current Android activity. When pingce is set, ads are skipped and exit quits
 * the app directly.
 */
using UnityEngine;

public class myAdController : MonoBehaviour
{
    public static myAdController _AdController;

    public bool pingce;

    void Awake()
    {
        // The first instance claims the static field; any later copy, such as one in a reloaded
        // scene, destroys itself so only one survives.
        if (_AdController)
        {
            DestroyImmediate(gameObject);

        }
        else
        {
            DontDestroyOnLoad(gameObject);
            _AdController = this;
        }
       

    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            exit();
        }
    }


    public void ShowInterAD()
    {
        MyLog("ShowInterAD");

        if (!pingce)
        {
            // Calls the activity's own ShowInterAD Java method; the using blocks dispose the JNI
            // references after the call.
            using (var actClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var activity = actClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    activity.Call("ShowInterAD");
                }
            }
        }
        
    }
    public void exit()
    {
        Debug.LogWarning("exit");

        if (pingce)
        {
            Application.Quit();
        }
        else
        {
            using (var actClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var activity = actClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    activity.Call("exit");
                }
            }
        }
        
    }
    public void MyLog(string arg)
    {
        Debug.Log(string.Format("<color=red>{0}</color>",arg));
    }

}
