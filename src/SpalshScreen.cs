/*
 * Splash screen that starts Unity Ads, fades the logo in, stops screen sleep and then opens the
 * MainMenu scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class SpalshScreen : MonoBehaviour
{
    public string unityGameID;
    public GameObject logo;
    void Start()
    {
        Advertisement.Initialize(unityGameID);
        // Invoke finds loadMenuLevel by its name string, so renaming the method silently stops the
        // timed load.
        Invoke("loadMenuLevel", 2f);
        iTween.FadeTo(logo, 1f, 1f);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

   void loadMenuLevel()
   {
       Application.LoadLevel("MainMenu");
   }

   void Update()
   {
       if (Input.GetKey(KeyCode.Mouse0))
       {
           loadMenuLevel();
       }
       if (Input.GetKey (KeyCode.Escape))
        {
            Application.Quit ();
        }
   }

}
