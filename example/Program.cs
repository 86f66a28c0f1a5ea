// Plays the Unity engine's part: builds the scenes, sends their messages, feeds them input.
using UnityEngine;
using UnityEngine.Advertisements;
using static UnityEngine.Object;

public static class Program
{
    static string gameId;

    public static void Main(string[] args)
    {
        gameId = args.FirstOrDefault() ?? "";
        // Scripts call Application.LoadLevel, so pointing it here lets them switch scenes: the
        // list of scene objects is cleared and the named scene is rebuilt.
        Application.LoadLevel = LoadLevel;
        Application.Quit = () => Environment.Exit(0);
        LoadLevel("Splash");
        // Each input line is one command, and the loop ends when standard input closes; an empty
        // line runs a frame with no key held.
        while (Console.ReadLine() is string line)
        {
            var words = line.Split(' ');
            switch (words[0])
            {
                case "": Frame(KeyCode.None); break;
                case "Escape": Frame(KeyCode.Escape); break;
                case "Mouse0":
                    // For example "Mouse0 1 1" gives a ray origin of (1, 1), which the raycast
                    // matches to the freeCashBack collider, and "Mouse0 2 1" hits VideoCoin.
                    Input.mousePosition = new(float.Parse(words[1]), float.Parse(words[2]));
                    Frame(KeyCode.Mouse0);
                    break;
                case "WatchAd":
                    Advertisement.result = Enum.Parse<ShowResult>(words[1]);
                    Send("WatchAd");
                    break;
                case "NoAd": Send("NoAd"); break;
                // Sleeping lets Invoke timers and coroutine waits, which run on Task.Delay, fire
                // between commands.
                case "wait": Thread.Sleep(int.Parse(words[1]) * 1000); break;
            }
        }
    }

    // A copy, as a message may change the scene.
    static void Send(string message) => scene.OfType<MonoBehaviour>().ToList().ForEach(behaviour => behaviour.SendMessage(message));

    /// <summary>
    /// lastKey is set only after Update, so holding Mouse0 for two frames and then sending an empty
    /// line gives GetKeyDown, then GetKey, then GetKeyUp.
    /// </summary>
    static void Frame(KeyCode key)
    {
        Input.key = key;
        Send("Update");
        Input.lastKey = key;
    }

    static void LoadLevel(string name)
    {
        Debug.Log("Scene " + name);
        scene.Clear();
        // Object constructors add themselves to the scene list, so creating these objects is
        // enough to place them.
        if (name == "Splash") new SpalshScreen { unityGameID = gameId, logo = new GameObject("logo") };
        else
        {
            new Collider("freeCashBack", new(1, 1));
            new Collider("VideoCoin", new(2, 1));
            new MouseDrag();
            new UnityAds
            {
                unityGameId = gameId, money = 50, uiCam = new Camera(), totalCoins = new TotalCoins(),
                AdnotText = new GameObject("AdnotText"), watchPnl = new GameObject("watchPnl"),
                mainPnl = new GameObject("mainPnl"), carSelect = new GameObject("carSelect")
            };
        }
        // Awake reaches every new behaviour before any of them gets Start.
        Send("Awake");
        Send("Start");
    }
}
