/*
 * Stands in for the Unity engine around the game's scripts. The constructor sets the screen size,
 * points scene loading and quitting at this object, builds the Title object with a sound and
 * g_root, and sends it Start. A scene load replaces `scene` with a new object that holds
 * game_main, and reflection fills in its sound sources and GameObject fields. Program sends later
 * button names to whatever `scene` holds at that moment, and Show turns that object's state into
 * one text line.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//Unity の代わり：シーンのオブジェクトを作り、Start とボタンを送る
public class Host
{
    public string sceneName = "Title";
    public GameObject scene;        //シーンのスクリプトを持つオブジェクト
    public bool quit;

    public Host(int width, int height)
    {
        //g_root はフィールド初期化で画面サイズを読む
        Screen.width = width;
        Screen.height = height;
        // SceneManager.LoadScene and Application.Quit only call these delegates, so without them
        // those calls would throw. The quit flag is what ends Program's input loop.
        SceneManager.sceneLoader = LoadScene;
        Application.quitting = () => quit = true;

        scene = new GameObject(sceneName);
        scene.AddComponent<AudioSource>().clip = new AudioClip { name = "sound01" };
        scene.AddComponent<g_root>();
        scene.SendMessage("Start");
    }

    //Game_01（スマホ）と Game_02（タブレット）は同じオブジェクト
    void LoadScene(string name)
    {
        sceneName = name;
        scene = new GameObject(name);
        game_main main = scene.AddComponent<game_main>();
        // Adds one AudioSource for each private AudioSource field of game_main, with the clip
        // named after the field. The fields themselves are left unassigned.
        foreach (FieldInfo field in typeof(game_main).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(AudioSource)))
        {
            scene.AddComponent<AudioSource>().clip = new AudioClip { name = field.Name };
        }
        // Each public GameObject field gets a fresh object named after the field, so Show can
        // later pick out buttons and items by name.
        foreach (FieldInfo field in typeof(game_main).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            GameObject obj = new GameObject(field.Name);
            // Any field starting with ItemICon_, and Ending_Count, starts hidden. All others start
            // visible.
            obj.SetActive(!field.Name.StartsWith("ItemICon_") && field.Name != "Ending_Count");
            field.SetValue(main, obj);
        }
        // Show reads SeText's Text, so it must exist before Start runs.
        main.SeText.AddComponent<Text>();
        scene.SendMessage("Start");
    }

    //画面に見えているもの
    public string Show()
    {
        game_main main = scene.GetComponent<game_main>();
        // The Title object has no game_main, so only the view value is reported.
        if (main == null)
        {
            return sceneName + " view " + g_root.ichi;
        }
        GameObject[] shown = typeof(game_main).GetFields().Select(f => f.GetValue(main)).OfType<GameObject>().Where(o => o.activeSelf).ToArray();
        // Buttons drop their Bt prefix. An item counts only if its name is exactly ten characters,
        // and it prints the one character after ItemICon_: ItemICon_5 gives 5, while ItemICon_Waku
        // (13 characters) is skipped and reported as frame.
        return sceneName + " view " + g_root.ichi + " map " + main.AllMap.transform.localPosition
            + " | buttons " + string.Join(" ", shown.Where(o => o.name.StartsWith("Bt")).Select(o => o.name.Substring(2)))
            + " | items " + string.Join(" ", shown.Where(o => o.name.Length == 10 && o.name.StartsWith("ItemICon_")).Select(o => o.name.Substring(9)))
            + " | frame " + (main.ItemICon_Waku.activeSelf ? main.ItemICon_Waku.transform.localPosition.ToString() : "hidden")
            + " | window " + main.ItemUpWindow.transform.localPosition
            + " | " + main.SeText.GetComponent<Text>().text
            + (main.Ending_Count.activeSelf ? " | ending" : "");
    }
}
