// Stand-in for the Unity engine: the device and the player's saved values
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        public static bool multiTouchEnabled = true;
    }

    //画面サイズ（ホストが設定）
    public static class Screen
    {
        public static int width;
        public static int height;
    }

    //終了とURLはホストに伝える（ブラウザは開かない）
    public static class Application
    {
        public static Action quitting;

        public static void Quit()
        {
            quitting();
        }

        /// <summary>
        /// This stub only prints the address, unlike Unity, which opens it in the browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("URL: " + url);
        }
    }

    //作業フォルダのテキストファイルに key=value で保存
    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values()
        {
            if (values == null)
            {
                values = File.Exists(path)
                    ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                    : new Dictionary<string, int>();
            }
            return values;
        }

        public static int GetInt(string key)
        {
            int value;
            Values().TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
        }

        /// <summary>
        /// This stub writes key=value lines to a text file in the working folder, unlike Unity,
        /// which keeps PlayerPrefs in platform storage.
        /// </summary>
        public static void Save()
        {
            File.WriteAllLines(path, Values().Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
