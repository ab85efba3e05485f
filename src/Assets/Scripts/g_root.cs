/*
 * Keeps the game's state in static fields, so the values stay the same across
 * SceneManager.LoadScene. The button handlers either reset that state to its starting values or
 * read it from PlayerPrefs, then play a click sound and load a scene chosen by screen shape. Start
 * must run before either handler so that sound01 is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class g_root : MonoBehaviour {
	//いろんなオブジェクト
	public static int item_a;
	public static int item_b;
	public static int item_c;
	public static int item_d;
	public static int item_e;
	public static int item_f;
	public static int item_g;
	public static int item_h;
	public static int item_i;
	public static int item_j;
	public static int item_k;
	public static int item_l;
	public static int item_m;
	public static int shelf;
	//移動マス
	public static int map_a = 2;
	public static int map_b = 24;
	public static int map_c = 29;
	public static int map_d = 31;
	public static int map_e = 34;
	public static int map_f = 46;
	public static int map_g = 54;
	public static int map_h = 56;
	public static int move_r;
	public static int move_l;
	public static int move_d;
	//ハンド
	public static int hand;
	public static int se_off;
	public static int ichi = 13;
	public static int save_off = 1;


	public AudioSource sound01;
	// Use this for initialization
	void Start () {
		sound01 = GetComponent<AudioSource>();
		Input.multiTouchEnabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// These are read once, when the component is created, not again at each button press.
	/// </summary>
	int width = Screen.width;
	int height = Screen.height;

	public void PushStartBt(){
		item_a = 0;	item_b = 0;	item_c = 0;	item_d = 0;
		item_e = 0;	item_f = 0;	item_g = 0;	item_h = 0;
		item_i = 0;	item_j = 0;	item_k = 0;	item_l = 0;
		item_m = 0;
		map_a = 2;	map_b = 24;	map_c = 29;	map_d = 31;
		map_e = 34;	map_f = 46;	map_g = 54;	map_h = 56;
		move_r = 0;	move_l = 0;	move_d = 0;
		shelf = 0;
		ichi = 13;
		hand = 0;
		save_off = 1;
		se_off = 0;
		sound01.PlayOneShot (sound01.clip);
		// The check picks the layout by aspect ratio. For example, 1080x1920 gives 1728 < 1920, so
		// Game_01 loads; 1920x1080 gives 3072 > 1080, so Game_02 loads.
		if(width*1.6f > height){
			SceneManager.LoadScene("Game_02");
		}
		else{
			SceneManager.LoadScene("Game_01");
		}
	}

	public void LoadGame(){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so with no save every field
		// here, including the map squares and ichi, becomes 0 rather than its starting value.
		item_a =    PlayerPrefs.GetInt("CHO_f_item_a");
		item_b =    PlayerPrefs.GetInt("CHO_f_item_b");
		item_c =    PlayerPrefs.GetInt("CHO_f_item_c");
		item_d =    PlayerPrefs.GetInt("CHO_f_item_d");
		item_e =    PlayerPrefs.GetInt("CHO_f_item_e");
		item_f =    PlayerPrefs.GetInt("CHO_f_item_f");
		item_g =    PlayerPrefs.GetInt("CHO_f_item_g");
		item_h =    PlayerPrefs.GetInt("CHO_f_item_h");
		item_i =    PlayerPrefs.GetInt("CHO_f_item_i");
		item_j =    PlayerPrefs.GetInt("CHO_f_item_j");
		item_k =    PlayerPrefs.GetInt("CHO_f_item_k");
		item_l =    PlayerPrefs.GetInt("CHO_f_item_l");
		item_m =    PlayerPrefs.GetInt("CHO_f_item_m");
		shelf =     PlayerPrefs.GetInt("CHO_f_shelf");
		map_a =     PlayerPrefs.GetInt("CHO_f_map_a");
		map_b =     PlayerPrefs.GetInt("CHO_f_map_b");
		map_c =     PlayerPrefs.GetInt("CHO_f_map_c");
		map_d =     PlayerPrefs.GetInt("CHO_f_map_d");
		map_e =     PlayerPrefs.GetInt("CHO_f_map_e");
		map_f =     PlayerPrefs.GetInt("CHO_f_map_f");
		map_g =     PlayerPrefs.GetInt("CHO_f_map_g");
		map_h =     PlayerPrefs.GetInt("CHO_f_map_h");
		move_r =    PlayerPrefs.GetInt("CHO_f_move_r");
		move_l =    PlayerPrefs.GetInt("CHO_f_move_l");
		move_d =    PlayerPrefs.GetInt("CHO_f_move_d");
		ichi =      PlayerPrefs.GetInt("CHO_f_ichi");
		se_off =    PlayerPrefs.GetInt("CHO_f_se_on");
		// hand and save_off are not loaded; they get the same values PushStartBt gives them.
		hand = 0;
		save_off = 1;
		sound01.PlayOneShot (sound01.clip);
		if(width*1.6f > height){
			SceneManager.LoadScene("Game_02");
		}
		else{
			SceneManager.LoadScene("Game_01");
		}
	}

	public void CloseGame(){
		// Application.Quit has no effect when run inside the Unity editor.
		Application.Quit ();
	}
}
