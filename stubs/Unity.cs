// Stands in for the Unity engine, Unity Ads, the AdMob ads manager and iTween with only what these scripts call.
using System.Collections;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class Object
    {
        public static List<Object> scene = new();
        public string name;
        public Object(string name = "") { this.name = name; scene.Add(this); }
    }

    public class GameObject(string name) : Object(name)
    {
        /// <summary>
        /// Only logs here, while Unity's SetActive also activates or deactivates the object.
        /// </summary>
        public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
    }

    public class Collider(string name, Vector3 position) : Object(name) { public Vector3 position = position; }

    public class Camera { public Ray ScreenPointToRay(Vector3 position) => new(position); }

    public record struct Vector3(float x, float y);
    public record struct Ray(Vector3 origin);
    public struct RaycastHit { public Collider collider; }

    public static class Physics
    {
        /// <summary>
        /// Hits only a collider at exactly the ray's origin and ignores maxDistance, unlike Unity,
        /// which casts the ray through 3D space.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) =>
            (hit.collider = Object.scene.OfType<Collider>().FirstOrDefault(c => c.position == ray.origin)) != null;
    }

    public enum KeyCode { None, Escape, Mouse0 }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static KeyCode key, lastKey;
        public static bool GetKey(KeyCode k) => key == k;
        public static bool GetKeyDown(KeyCode k) => key == k && lastKey != k;
        public static bool GetKeyUp(KeyCode k) => lastKey == k && key != k;
    }

    public class MonoBehaviour : Object
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        /// <summary>
        /// Waits in real time here, ignoring Time.timeScale, which Unity's Invoke follows.
        /// </summary>
        public async void Invoke(string methodName, float time)
        {
            await Task.Delay((int)(time * 1000));
            if (scene.Contains(this)) SendMessage(methodName);
        }

        public async void StartCoroutine(IEnumerator routine)
        {
            // Only WaitForSecondsRealtime pauses; other yields, such as null, resume at once,
            // where Unity waits a frame.
            while (routine.MoveNext())
                if (routine.Current is WaitForSecondsRealtime wait) await Task.Delay((int)(wait.time * 1000));
        }
    }

    public record WaitForSecondsRealtime(float time);

    public static class Application { public static Action<string> LoadLevel; public static Action Quit; }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Log(message);
    }

    public static class Time { public static float timeScale = 1; }
    public static class Screen { public static int sleepTimeout; }
    public static class SleepTimeout { public const int NeverSleep = -1; }
}

namespace UnityEngine.SocialPlatforms.Impl { }

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isInitialized;
        public static ShowResult result; // how the viewer ends the ad; no ad network is here
        public static void Initialize(string gameId) => isInitialized |= gameId != "";
        public static bool IsReady(string placementId) => isInitialized;
        public static void Show(string placementId, ShowOptions options) => options.resultCallback(result);
    }

    public class ShowOptions { public Action<ShowResult> resultCallback; }
    public enum ShowResult { Failed, Skipped, Finished }
}

public class AdmobAds_Custom
{
    public static AdmobAds_Custom instance = new();
    public void RequestInterstitial(bool show) => Debug.Log("Interstitial requested");
}

public class iTween
{
    public static void FadeTo(GameObject target, float alpha, float time) =>
        Debug.Log($"{target.name} fades to {alpha} in {time} s");
}
