// The player: does the Unity engine's part for the scripts. It builds each scene in code, with only
// the objects and links that the scripts use, fills their inspector fields as a scene would, runs
// the frames and takes typed commands (README.md lists them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Turns each typed line into one action: rebuilding a scene, advancing frames, or delivering an
/// input event to the live scripts. Load queues the old objects for removal and builds the named
/// layout through Add and Make, which record every GameObject in objects. Fill then sets each
/// script's empty public fields, and Awake and Start run. A frame advances Time, runs Update,
/// resumes due coroutines, then LateUpdate and OnGUI. It ends in EndFrame, which carries out
/// removals and any level a script asked for. Click, send, slide and toggle run only OnGUI and that
/// same frame end.
/// </summary>
public class Player
{
    /// <summary>
    /// Lets send reach private methods; Call adds BindingFlags.Instance itself.
    /// </summary>
    const BindingFlags AnyAccess = BindingFlags.Public | BindingFlags.NonPublic;

    public string scene;
    readonly List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// False when Build knew no layout for the scene, so Show can say it loads empty.
    /// </summary>
    bool laidOut;

    public string Run(string line)
    {
        // Runs of blanks are dropped, so a blank line gives no words and hits the null case; a
        // missing argument throws IndexOutOfRangeException and a bad number FormatException.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case null:
                return "";
            case "load":
                Load(words[1]);
                return "scene " + scene + "\n";
            case "frames":
                // With no length given, "frames 50" advances game time by 50 × 0.02 = 1 second.
                var seconds = words.Length > 2 ? Number(words[2]) : 0.02f;
                for (var frame = int.Parse(words[1]); frame > 0; frame--)
                {
                    Frame(seconds);
                }
                return "";
            case "click":
                // Only public methods, on every enabled script of an active object, as a button
                // would call them.
                return Deliver(Scripts(), words[1], BindingFlags.Public);
            case "send":
                var receiver = Find(words[1]);
                // Takes the object's components directly rather than through Scripts(), so
                // disabled scripts and inactive objects still receive the message.
                return receiver == null ? "no object " + words[1] + " here\n" : Deliver(receiver.components.OfType<MonoBehaviour>().ToList(), words[2], AnyAccess);
            case "slide":
                // The slider clamps the value and runs its listeners only when the value actually
                // changes.
                return Set<Slider>(words[1], slider => slider.value = Number(words[2]));
            case "toggle":
                return Set<Toggle>(words[1], toggle => toggle.isOn = words[2] == "on");
            case "key":
                if (words[2] == "down")
                {
                    Input.keysHeld.Add(words[1]);
                }
                else
                {
                    Input.keysHeld.Remove(words[1]);
                }
                return "";
            case "mouse":
                // Axis values persist until the next mouse command; nothing resets them per frame.
                Input.axes["Mouse X"] = Number(words[1]);
                Input.axes["Mouse Y"] = Number(words[2]);
                return "";
            case "show":
                return Show();
            default:
                return "unknown command: " + words[0] + "\n";
        }
    }

    // Loads a scene now: the old one's objects go, the new one's are built, woken and started.
    public void Load(string name)
    {
        foreach (var gameObject in objects)
        {
            Object.DestroyObject(gameObject);
        }
        // Carries out the queued removals at once, along with any a script queued earlier, so
        // references to old objects test false.
        Object.EndFrame();
        objects.Clear();
        // Clearing first keeps the EndFrame that called Load from loading again; a LoadLevel made
        // during Awake or Start sets it anew for the next frame end.
        Application.levelToLoad = null;
        scene = name;
        laidOut = Build(name);
        // Every Awake runs before any Start.
        Each("Awake");
        Each("Start");
    }

    void Frame(float seconds)
    {
        Time.deltaTime = seconds;
        // Game time accumulates across scene loads; Load never resets it.
        Time.time += seconds;
        Each("Update");
        // Coroutines resume after Update and before LateUpdate; one whose owner was removed or is
        // inactive is dropped.
        MonoBehaviour.RunDueRoutines();
        Each("LateUpdate");
        Each("OnGUI");
        EndFrame();
    }

    public GameObject Find(string name)
    {
        // Names need not be unique; the first match in build order wins, including objects Fill
        // made for fields.
        return objects.FirstOrDefault(gameObject => gameObject.name == name);
    }

    bool Build(string name)
    {
        switch (name)
        {
            case "MENU":
                // The true flag puts an AudioSource on the object before the script is added.
                Add<MENU>("MENU", true);
                return true;
            case "SC-1":
                Add<MINIGSCRIPT>("MINIGSCRIPT", true);
                Add<ROCKCHOOSER>("ROCKCHOOSER");
                Add<ROTATESHAFT>("ROTATESHAFT");
                Add<ROTATESHAFT1>("ROTATESHAFT1");
                Add<MOVESHAFTDEEP>("MOVESHAFTDEEP");
                Add<SOUNDMANAGER>("motor", true);
                Add<MouseLook>("camera");
                var timed = Add<TimedObjectDestructor>("timed");
                timed.detachChildren = true;
                // The child sits under timed, so Show lists it indented there until it is
                // detached.
                Make("child").transform.SetParent(timed.transform);
                return true;
            case "SC-2":
                Add<MINIGSCRIPT2>("MINIGSCRIPT2", true);
                Add<ROCKCHOOSERp>("ROCKCHOOSERp");
                Add<ROTATESHAFTp>("ROTATESHAFTp");
                Add<ROTATESHAFT1p>("ROTATESHAFT1p");
                Add<MOVESHAFTDEEPp>("MOVESHAFTDEEPp");
                // The right-hand Add runs after the camera's, and Fill leaves a Transform field
                // alone, so target stays null until this assignment.
                Add<MouseOrbit>("camera").target = Add<minerthrusteron>("miner").transform;
                return true;
            case "INTRO-01":
                Add<ZeusFADEintroIN>("ZeusFADEintroIN");
                Add<ZeusRotateMed>("ZeusRotateMed");
                Add<ZeusRotateMed1>("ZeusRotateMed1");
                Add<ZeusRotateMed2>("ZeusRotateMed2");
                Add<ZeusRotateMed3>("ZeusRotateMed3");
                Add<KongregateAPI>("MyUnityObject");
                return true;
            default:
                // An unknown name builds nothing and leaves the scene empty.
                return false;
        }
    }

    T Add<T>(string objectName, bool withAudioSource = false) where T : MonoBehaviour
    {
        var gameObject = Make(objectName);
        if (withAudioSource)
        {
            gameObject.AddComponent<AudioSource>();
        }
        var script = gameObject.AddComponent<T>();
        // Fields are filled before any Awake runs, as a scene's saved fields would be.
        Fill(script);
        return script;
    }

    GameObject Make(string name)
    {
        var gameObject = new GameObject(name);
        // Every object made, field objects included, goes into objects, which Scripts, Find and
        // Show walk.
        objects.Add(gameObject);
        return gameObject;
    }

    // Fills each empty inspector field with a thing named after the field, as a scene would.
    void Fill(MonoBehaviour script)
    {
        // Only public instance fields are considered; one already set by an initializer is kept.
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            if (field.GetValue(script) != null)
            {
                continue;
            }
            if (type == typeof(AudioClip))
            {
                // The clip carries the field's name, so Show reports sounds by field name.
                field.SetValue(script, new AudioClip(field.Name));
            }
            else if (type == typeof(Texture2D))
            {
                field.SetValue(script, new Texture2D(1, 1));
            }
            else if (type == typeof(GameObject))
            {
                var model = Make(field.Name);
                // A Renderer lets Show report whether a ROCK model is drawn.
                if (field.Name.StartsWith("ROCK"))
                {
                    model.AddComponent<Renderer>();
                }
                if (field.Name == "blockfinish")
                {
                    model.AddComponent<TextMesh>();
                }
                field.SetValue(script, model);
            }
            else if (typeof(Behaviour).IsAssignableFrom(type))
            {
                // Any Behaviour type gets its own object named after the field; a script made here
                // is not itself filled.
                var widget = Make(field.Name).AddComponent(type);
                if (widget is Toggle toggle)
                {
                    toggle.isOn = true;
                }
                if (widget is Slider slider)
                {
                    // As its OnValueChanged would: sliderspeed calls speedslider.
                    var handler = field.Name.Substring("slider".Length) + "slider";
                    // The handler is looked up on each change; if the script has no such method,
                    // Call returns false and nothing happens.
                    slider.onValueChanged.AddListener(value => script.Call(handler, BindingFlags.Public));
                }
                field.SetValue(script, widget);
            }
        }
    }

    List<MonoBehaviour> Scripts()
    {
        // Destroyed objects test false; the result is a snapshot, so objects made during a pass
        // are not visited until the next one.
        return objects.Where(gameObject => gameObject && gameObject.activeSelf)
            .SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>())
            .Where(script => script.enabled).ToList();
    }

    void Each(string method)
    {
        foreach (var script in Scripts())
        {
            // Scripts without the method are skipped; a returned IEnumerator starts as a
            // coroutine.
            script.Call(method, AnyAccess);
        }
    }

    void EndFrame()
    {
        Object.EndFrame();
        // Removed objects leave the list only after Object.EndFrame has marked them.
        objects.RemoveAll(gameObject => !gameObject);
        if (Application.levelToLoad != null)
        {
            // Load clears levelToLoad, so a requested scene loads once.
            Load(Application.levelToLoad);
        }
    }

    // A click, message, slide or toggle is an input event: the scripts' OnGUI sees it, and the
    // frame's end follows.
    string Deliver(List<MonoBehaviour> receivers, string method, BindingFlags access)
    {
        // Count visits every receiver rather than stopping at the first, so each script with the
        // method runs.
        if (receivers.Count(script => script.Call(method, access)) == 0)
        {
            return "nothing here has " + method + "\n";
        }
        return Handled();
    }

    string Set<T>(string name, Action<T> change) where T : Component
    {
        var widget = Find(name)?.GetComponent<T>();
        if (widget == null)
        {
            // Also reported when the object exists but lacks that component.
            return "no " + typeof(T).Name + " " + name + " here\n";
        }
        change(widget);
        return Handled();
    }

    string Handled()
    {
        // Update and coroutines wait for the next frames command, and game time does not advance.
        Each("OnGUI");
        EndFrame();
        return "";
    }

    static float Number(string word)
    {
        // Invariant culture, so "0.5" parses whatever the machine's locale.
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    string Show()
    {
        var screen = new StringBuilder("scene " + scene + (laidOut ? "" : " (no layout here: it loads empty)") + "\n");
        // Only root objects start a listing; ShowObject prints their children beneath them.
        foreach (var gameObject in objects.Where(gameObject => gameObject.transform.parent == null))
        {
            ShowObject(screen, gameObject, "");
        }
        screen.Append("sound volume " + AudioListener.volume + "\nGUI alpha " + GUI.color.a + "\n");
        if (Application.pageScript != null)
        {
            screen.Append("script handed to the page: " + Application.pageScript + "\n");
        }
        return screen.ToString();
    }

    static void ShowObject(StringBuilder screen, GameObject gameObject, string indent)
    {
        var parts = new List<string>();
        if (!gameObject.activeSelf)
        {
            parts.Add("inactive");
        }
        foreach (var component in gameObject.components)
        {
            switch (component)
            {
                case Text text:
                    parts.Add("text \"" + text.text + "\"");
                    break;
                case TextMesh mesh:
                    parts.Add("text \"" + mesh.text + "\"");
                    break;
                case Canvas canvas:
                    parts.Add("canvas " + OnOff(canvas.enabled));
                    break;
                case Button button:
                    parts.Add("button " + OnOff(button.enabled));
                    break;
                case Renderer renderer:
                    parts.Add("drawn " + OnOff(renderer.enabled));
                    break;
                case Slider slider:
                    parts.Add("slider " + slider.value + " of " + slider.maxValue);
                    break;
                case Toggle toggle:
                    parts.Add("toggle " + OnOff(toggle.isOn));
                    break;
                case Transform transform:
                    var pose = "position " + transform.position + ", angles " + transform.eulerAngles;
                    // Identity poses are omitted; comparing the two-decimal text also hides values
                    // that round to zero.
                    if (pose != "position (0, 0, 0), angles (0, 0, 0)")
                    {
                        parts.Add(pose);
                    }
                    break;
                case AudioSource audio:
                    parts.Add("sound " + (audio.clip == null ? "none" : audio.clip.name) + (audio.isPlaying ? " playing" : " stopped") + (audio.loop ? " looping" : "")
                        + (audio.oneShots.Count > 0 ? ", one-shots " + string.Join(" ", audio.oneShots.Select(clip => clip.name)) : ""));
                    // Clearing means each show lists only the one-shots played since the previous
                    // one.
                    audio.oneShots.Clear();
                    break;
            }
        }
        screen.Append(indent + gameObject.name + (parts.Count > 0 ? ": " + string.Join(", ", parts) : "") + "\n");
        // Each level of children is indented two more spaces.
        foreach (var child in gameObject.transform.children)
        {
            ShowObject(screen, child.gameObject, indent + "  ");
        }
    }

    static string OnOff(bool on)
    {
        return on ? "on" : "off";
    }
}
