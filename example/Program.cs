// The engine's part: builds the scenes' objects, runs Start, then presses the buttons typed in.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

var scene = new Scene();
string line;
// Each input line names a public method on the scripts, and the loop stops at end of input. After
// a successful press it prints the scene through ToString; otherwise it prints a no-button
// message.
while ((line = Console.ReadLine()) != null)
    Console.WriteLine(scene.Press(line) ? scene : $"no button {line}");

public class Scene
{
    public GameObject menu = new("Main_Menu_Panal"), options = new("Option_Panal"), pause = new("Pause_Panal");
    public GameObject music = new("Music"), player = new("SuperMan");
    readonly List<MonoBehaviour> scripts = new();

    public Scene()
    {
        var mainMenu = Add<UI_Button_Handler1>(new GameObject("Main_Menu"));
        mainMenu.option_Panal = options;
        mainMenu.mainMenu_Panal = menu;
        var volume = Add<UIVolumeHandler>(new GameObject("UI_Volume_Handler") { tag = "volume" });
        volume.optionPanal = options;
        volume.menuePanal = menu;
        music.AddComponent<AudioSource>();
        Add<VolumeHandler1>(music);
        player.AddComponent<AudioSource>();
        Add<VolumeControl>(player).superman = player;
        Add<UI_Button_Handler>(new GameObject("Pause_Menu")).pausePanal = pause;
        // Start runs last, after every field above is assigned, so each script's Start sees its
        // panels and objects; only non-public Start methods are looked up.
        Run("Start", BindingFlags.NonPublic);
    }

    T Add<T>(GameObject owner) where T : MonoBehaviour, new()
    {
        var script = owner.AddComponent<T>();
        scripts.Add(script);
        return script;
    }

    bool Run(string method, BindingFlags access)
    {
        bool found = false;
        foreach (var script in scripts)
        {
            // DeclaredOnly skips methods inherited from a base type, and the access flag picks
            // public buttons or non-public engine callbacks. Matches run in the order the scripts
            // were added, and the result is true if any script declares the method.
            var m = script.GetType().GetMethod(method, access | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            m?.Invoke(script, null);
            found |= m != null;
        }
        return found;
    }

    /// <summary>
    /// The short-circuit runs Update only for a found button. The result is false when no script
    /// declares a non-public Update, even though the button ran.
    /// </summary>
    public bool Press(string button) => Run(button, BindingFlags.Public) && Run("Update", BindingFlags.NonPublic);

    static string Shown(GameObject o) => o.activeSelf ? "shown" : "hidden";

    static string Muted(GameObject o) => o.GetComponent<AudioSource>().mute ? "muted" : "on";

    public override string ToString() =>
        $"menu {Shown(menu)}, options {Shown(options)}, pause {Shown(pause)}, timeScale {Time.timeScale}, " +
        $"music {Muted(music)}, player {Muted(player)}, scene {SceneManager.lastLoaded ?? "-"}, quit {Application.quitCalled}";
}
