/*
 * Runs a point-and-click escape room. Each button handler changes the shared static state on
 * g_root and then calls DisplayMap, which reads the current scene number g_root.ichi, slides the
 * AllMap backdrop to that scene's tile and sets the three navigation targets. Items move through
 * states 0, 1 and 2 (not found, held, used). Choosing an inventory icon stores the item's number
 * in g_root.hand, and scene handlers check that number before they consume the item. Popups appear
 * when ItemUpWindow is moved along x in steps of 1000. Start must run first because it fetches the
 * eight AudioSources that the handlers play, and SaveGame copies the state into PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The GameObject this sits on must carry at least eight AudioSource components. The public methods
/// take no arguments and nothing in this class calls them; only DisplayMap is called from inside.
/// </summary>
public class game_main : MonoBehaviour
{

    /// <summary>
    /// Parent of every scene picture, laid out as a grid of tiles. DisplayMap moves it so the tile
    /// for g_root.ichi sits at the origin.
    /// </summary>
    public GameObject AllMap;        //すべての背景
    /// <summary>
    /// A strip of popup panels. Its local x picks which panel shows: 0 returns to play, and other
    /// multiples of 1000 pick an item view, the drawer views, the choice box or the panel shown
    /// after saving.
    /// </summary>
    public GameObject ItemUpWindow;  //アイテムウィンドウ

    /// <summary>
    /// Each navigation button is disabled whenever its target scene in g_root.move_l, move_r or
    /// move_d is 0, and re-enabled when the target is nonzero.
    /// </summary>
    public GameObject BtLeft;        //戻るボタン
    public GameObject BtRight;       //進むボタン
    public GameObject BtDown;        //引き出しを閉じるボタン

    /// <summary>
    /// Disabled by Start and by aa_044_a once item M has left state 0.
    /// </summary>
    public GameObject Key_34;        //錠前
    public GameObject Key_35;        //錠前
    public GameObject Key_39;        //錠前

    /// <summary>
    /// One icon per item letter. It is enabled when the item reaches state 1 and disabled by the
    /// handler that consumes it.
    /// </summary>
    public GameObject ItemICon_A;    //アイテム
    public GameObject ItemICon_B;    //アイテム
    public GameObject ItemICon_C;    //アイテム
    public GameObject ItemICon_D;    //アイテム
    public GameObject ItemICon_E;    //アイテム
    public GameObject ItemICon_F;    //アイテム
    public GameObject ItemICon_G;    //アイテム
    public GameObject ItemICon_H;    //アイテム
    public GameObject ItemICon_I;    //アイテム
    public GameObject ItemICon_J;    //アイテム
    public GameObject ItemICon_K;    //アイテム
    public GameObject ItemICon_L;    //アイテム
    public GameObject ItemICon_M;    //アイテム
    /// <summary>
    /// Selection frame that Icon_A to Icon_M place over the chosen icon. Every handler that
    /// consumes a held item hides it again.
    /// </summary>
    public GameObject ItemICon_Waku; //アイテム枠

    /// <summary>
    /// Needs a UI Text component. Start and seButton set its label from g_root.se_off.
    /// </summary>
    public GameObject SeText;     //効果音ON・OF値
    /// <summary>
    /// Enabled only by aa_063_a, when the final scene 64 is reached.
    /// </summary>
    public GameObject Ending_Count;  //エンディング

    /// <summary>
    /// Filled from this object's AudioSource components in Start. Any handler that runs before
    /// Start would find these fields null and throw when it calls PlayOneShot.
    /// </summary>
    private AudioSource sound01;
    private AudioSource sound02;
    private AudioSource sound03;
    private AudioSource sound04;
    private AudioSource sound05;
    private AudioSource sound06;
    private AudioSource sound07;
    private AudioSource sound08;

    // Use this for initialization
    void Start()
    {
        //マルチタッチ無効
        Input.multiTouchEnabled = false;

        //戻るボタンの非表示
        if (g_root.move_l == 0)
        {
            // These checks use the move_* values as they stand before DisplayMap runs. DisplayMap
            // below re-enables all three buttons and hides them again from the targets it computes
            // for g_root.ichi, so the final state follows the restored scene.
            BtLeft.SetActive(false);
        }
        //戻るボタンの非表示
        if (g_root.move_r == 0)
        {
            BtRight.SetActive(false);
        }
        //戻るボタンの非表示
        if (g_root.move_d == 0)
        {
            BtDown.SetActive(false);
        }

        //背景切り替え
        DisplayMap();


        //アイテム表示
        if (g_root.item_a == 1)
        {
            // Only state 1 (held) enables an icon. This chain never disables one, so icons for
            // states 0 and 2 keep whatever active state the scene gave them.
            ItemICon_A.SetActive(true);
        }
        if (g_root.item_b == 1)
        {
            ItemICon_B.SetActive(true);
        }
        if (g_root.item_c == 1)
        {
            ItemICon_C.SetActive(true);
        }
        if (g_root.item_d == 1)
        {
            ItemICon_D.SetActive(true);
        }
        if (g_root.item_e == 1)
        {
            ItemICon_E.SetActive(true);
        }
        if (g_root.item_f == 1)
        {
            ItemICon_F.SetActive(true);
        }
        if (g_root.item_g == 1)
        {
            ItemICon_G.SetActive(true);
        }
        if (g_root.item_h == 1)
        {
            ItemICon_H.SetActive(true);
        }
        if (g_root.item_i == 1)
        {
            ItemICon_I.SetActive(true);
        }
        if (g_root.item_j == 1)
        {
            ItemICon_J.SetActive(true);
        }
        if (g_root.item_k == 1)
        {
            ItemICon_K.SetActive(true);
        }
        if (g_root.item_l == 1)
        {
            ItemICon_L.SetActive(true);
        }
        if (g_root.item_m == 1)
        {
            ItemICon_M.SetActive(true);
        }
        // Any nonzero state of item M, held or used, hides all three Key objects. This repeats
        // what aa_044_a does at pickup, so a restored game shows them hidden as well.
        if (g_root.item_m != 0)
        {
            Key_34.SetActive(false);
            Key_35.SetActive(false);
            Key_39.SetActive(false);
        }


        //音量制御
        if (g_root.se_off == 1)
        {
            // AudioListener.volume is global, so 0 silences every AudioSource in the scene, not
            // just the eight on this object.
            AudioListener.volume = 0;
            SeText.GetComponent<Text>().text = "♪-OFF";
        }
        else
        {
            AudioListener.volume = 1;
            SeText.GetComponent<Text>().text = "♪-ON";
        }


        //セーブボタン制御
        g_root.save_off = 0;


        //サウンドコンポ取得
        AudioSource[] ad = this.GetComponents<AudioSource>();
        // The array follows the order in which the GameObject lists its AudioSources. With fewer
        // than eight, an IndexOutOfRangeException is thrown here and the remaining fields stay
        // null. Callers use the sources as follows: sound01 for pickups, sound02 for taking back a
        // placed item, sound03 for using an item, sound05 for saving, sound06 for opening, sound07
        // for the ending, sound08 for icon selection, and sound04 only in aa_041_a.
        sound01 = ad[0];
        sound02 = ad[1];
        sound03 = ad[2];
        sound04 = ad[3];
        sound05 = ad[4];
        sound06 = ad[5];
        sound07 = ad[6];
        sound08 = ad[7];
    }


    // Update is called once per frame
    void Update()
    {

    }

    //アイテムウィンドウを引っ込める(次へボタン)
    public void itemUPback()
    {
        // Sets save_off back to 0 as well as hiding the popup. ContinueGame hides the popup
        // without touching save_off.
        g_root.save_off = 0;
        ItemUpWindow.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    //青いガラスの破片
    public void item_G_Reverse()
    {
        // Turns item G into item K. G is marked used (2) and K held (1), and hand is set to 11 so
        // K is already selected without pressing Icon_K.
        sound01.PlayOneShot(sound01.clip);

        g_root.item_g = 2;
        g_root.item_k = 1;
        g_root.hand = 11;
        ItemICon_G.SetActive(false);   //アイテムを非表示に
        ItemICon_K.SetActive(true);    //アイテムを表示に

        // Panel 13000 is the one DisplayItem shows for hand 11, so the player sees the new item K
        // right away.
        ItemUpWindow.transform.localPosition = new Vector3(13000f, 0f, 0f);
    }

    //洗面所引き出し
    public void item_h_Open_Matchs_box()
    {
        sound06.PlayOneShot(sound06.clip);

        if (g_root.item_i == 0)
        {
            //錠前ロック中
            ItemUpWindow.transform.localPosition = new Vector3(16000f, 0f, 0f);
        }
        else
        {
            //引き出し開いとる！
            ItemUpWindow.transform.localPosition = new Vector3(17000f, 0f, 0f);
        }
    }

    //引き出しを閉める
    public void item_h_Clse_Matchs_box()
    {
        sound06.PlayOneShot(sound06.clip);
        // Goes back to panel 8000, which DisplayItem uses for item H, so closing the drawer
        // returns to the H item view.
        ItemUpWindow.transform.localPosition = new Vector3(8000f, 0f, 0f);
    }



    //---パネルクリック------------------------------------------------------
    //cho_black_man ------ ZERO 2160 1080 -- テスト用
    public void aa_Opening()
    {   
        // Jumps straight to scene 2. DisplayMap then points the right button at 23 and the left
        // button at map_f.
        g_root.ichi = 2;    
        DisplayMap();
    }

    //001 ------ ZERO 2160 1080
    public void aa_001_a()
    {
        // Scene 5 is a close-up with only a down button. Its target is map_a, which is one of
        // scenes 1 to 4.
        g_root.ichi = 5;
        DisplayMap();
    }

    //002 ------ ZERO 2160 1080
    public void aa_002_a()
    {
        sound06.PlayOneShot(sound06.clip);

        // Scene 8 shows item C still in place (item_c 0), and scene 9 is used once C has been
        // taken (state 1 or 2), so a taken item is not offered again.
        if (g_root.item_c == 0)
        {
            g_root.ichi = 8;
        }
        else
        {
            g_root.ichi = 9;
        }
        DisplayMap();
    }

    //002-b
    public void aa_002_b()
    {
        //g_root.item_m  0未開封　1暗号合わせ
        if (g_root.item_m != 2)
        {
            // Scene 10 is the locked view and stays until item M has been used here (state 2, set
            // by aa_010_a). Only after that does the handler play the sound and choose between 11
            // and 12.
            g_root.ichi = 10;
        }
        else
        {

            sound06.PlayOneShot(sound06.clip);

            // Scene 11 shows item D still inside; scene 12 is used after D is taken (state 1 or
            // 2).
            if (g_root.item_d == 0)
            {
                g_root.ichi = 11;
            }
            else
            {
                g_root.ichi = 12;
            }
        }
        DisplayMap();
    }
    //002-c
    public void aa_002_c()
    {
        sound06.PlayOneShot(sound06.clip);

        if (g_root.item_e == 0)
        {
            // Same scheme for item E: scene 14 until it is taken, scene 15 afterwards.
            g_root.ichi = 14;
        }
        else
        {
            g_root.ichi = 15;
        }
        DisplayMap();
    }
    //002-d
    public void aa_002_d()
    {
        sound06.PlayOneShot(sound06.clip);

        if (g_root.item_b == 0)
        {
            // Same scheme for item B: scene 16 until it is taken, scene 17 afterwards.
            g_root.ichi = 16;
        }
        else
        {
            g_root.ichi = 17;
        }
        DisplayMap();
    }

    //003 ------ ZERO 2160 1080
    public void aa_003_a()
    {
        // Unlike the other openers, this one plays no sound. It shows scene 18 while H has not
        // been found and scene 19 after.
        if (g_root.item_h == 0)
        {
            g_root.ichi = 18;
        }
        else
        {
            g_root.ichi = 19;
        }
        DisplayMap();
    }

    //004 ------ ZERO 2160 1080
    public void aa_004_a()
    {
        g_root.ichi = 20;
        DisplayMap();
    }

    // 005 ------ ZERO 2160 1080
    public void aa_005_a()
    {
        sound06.PlayOneShot(sound06.clip);

        // From the close-up, opens to scene 6 while item L is uncollected and to scene 7 once it
        // has been taken.
        if (g_root.item_l == 0)
        {
            g_root.ichi = 6;
        }
        else
        {
            g_root.ichi = 7;
        }
        DisplayMap();
    }

    //006 ------ ZERO 2160 1080
    public void aa_006_a()
    {
        // Pickup pattern shared by the item handlers: play sound01, move to the scene variant
        // without the item, set the item to 1, enable its icon, and show the popup panel that
        // DisplayItem uses for the same item (L is 14000).
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 7;
        g_root.item_l = 1;
        ItemICon_L.SetActive(true);
        ItemUpWindow.transform.localPosition = new Vector3(14000f, 0f, 0f);
        DisplayMap();
    }

    //008 ------ ZERO 2160 1080
    public void aa_008_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 9;
        g_root.item_c = 1;
        ItemICon_C.SetActive(true);
        // Panel 3000 is 3 * 1000, the value DisplayItem gives item C (hand 3).
        ItemUpWindow.transform.localPosition = new Vector3(3000f, 0f, 0f);
        DisplayMap();
    }

    //010-a
    public void aa_010_a()
    {
        // Acts only when item M (hand 13) is selected. A wrong or empty selection does nothing,
        // not even play a sound. Setting item_m to 2 is what lets aa_002_b open the drawer from
        // then on.
        if (g_root.hand == 13)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.item_m = 2;
            g_root.hand = 0;
            ItemICon_M.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 11;
            DisplayMap();
        }
    }

    //011 ------ ZERO 2160 1080
    public void aa_011_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 12;
        g_root.item_d = 1;
        ItemICon_D.SetActive(true);
        // Panel 4000 belongs to item D (hand 4) in DisplayItem.
        ItemUpWindow.transform.localPosition = new Vector3(4000f, 0f, 0f);
        DisplayMap();
    }

    //014-a
    public void aa_014_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 15;
        g_root.item_e = 1;
        ItemICon_E.SetActive(true);
        // Panel 5000 belongs to item E (hand 5).
        ItemUpWindow.transform.localPosition = new Vector3(5000f, 0f, 0f);
        DisplayMap();
    }

    //016-a
    public void aa_016_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 17;
        g_root.item_b = 1;
        ItemICon_B.SetActive(true);
        // Panel 2000 belongs to item B (hand 2).
        ItemUpWindow.transform.localPosition = new Vector3(2000f, 0f, 0f);
        DisplayMap();
    }

   // 018 ------ ZERO 2160 1080
    public void aa_018_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 19;
        g_root.item_h = 1;
        ItemICon_H.SetActive(true);
        // Panel 8000 belongs to item H (hand 8). The same panel is used when the drawer is closed.
        ItemUpWindow.transform.localPosition = new Vector3(8000f, 0f, 0f);
        DisplayMap();
    }

    //020 ------ ZERO 2160 1080
    public void aa_020_a()
    {
        sound06.PlayOneShot(sound06.clip);

        if (g_root.item_i == 0)
        {
            g_root.ichi = 21;
        }
        else
        {
            g_root.ichi = 22;
        }
        DisplayMap();
    }

    // 021 ------ ZERO 2160 1080
    public void aa_021_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 22;
        g_root.item_i = 1;
        ItemICon_I.SetActive(true);

        // Item I's panel is 11000 rather than 9000, because 9000 and 10000 are used by CloseChoise
        // and SaveGame. This matches DisplayItem's hand * 1000 + 2000 for hand 9.
        ItemUpWindow.transform.localPosition = new Vector3(11000f, 0f, 0f);
        DisplayMap();
    }


    // 023-a
    public void aa_023_a()
    {
        // The scene 23 exits read the variant numbers kept in map_b, map_c and map_d, so the same
        // button leads to whichever version of the room earlier actions left. For example, once
        // aa_024_a sets map_b to 25, this button goes to scene 25.
        g_root.ichi = g_root.map_b;
        DisplayMap();
    }
    // 023-b
    public void aa_023_b()
    {
        g_root.ichi = g_root.map_c;
        DisplayMap();
    }
    // 023-c
    public void aa_023_c()
    {
        // This exit is fixed to scene 30. That hub's left and right targets come from map_c and
        // map_d.
        g_root.ichi = 30;
        DisplayMap();
    }
    // 023-d
    public void aa_023_d()
    {
        g_root.ichi = g_root.map_d;
        DisplayMap();
    }

    // 024 ------ ZERO 2160 1080
    public void aa_024_a()
    {
        // Requires item F to be selected (hand 6). F is consumed and G granted in one step.
        // Setting map_b to 25 makes later visits from scene 23 show the changed room. Setting
        // map_f to 47 sends the left button of scenes 1-4 and the right button of 34, 35 and 39 to
        // scene 47.
        if (g_root.hand == 6)
        {
            sound01.PlayOneShot(sound01.clip);

            g_root.item_f = 2;
            g_root.hand = 0;
            ItemICon_F.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.item_g = 1;
            ItemICon_G.SetActive(true);

            ItemUpWindow.transform.localPosition = new Vector3(7000f, 0f, 0f);
            g_root.map_b = 25;
            g_root.map_f = 47;
            g_root.ichi = 25;
            DisplayMap();
        }
    }

    // 026 ------ ZERO 2160 1080
    public void aa_026_a()
    {
        // Places one of three items depending on hand: 1 (A) leads to scene 29, 4 (D) to 28, and 8
        // (H) to 27. map_a records the matching scene among 1-4 (2, 3 or 4), which scenes 5-7, 23
        // and 46-48 use as an exit. map_c records the variant among 26-29 for scenes 24, 25 and
        // 30. Any other hand value matches no case, so nothing happens.
        switch (g_root.hand)
        {
            case 1:
                sound03.PlayOneShot(sound03.clip);

                g_root.item_a = 2;
                g_root.hand = 0;
                ItemICon_A.SetActive(false);   //アイテムを非表示に
                ItemICon_Waku.SetActive(false);    //枠を非表示に
                g_root.ichi = 29;
                g_root.map_a = 2;
                g_root.map_c = 29;
                DisplayMap();
                break;
            case 4:
                sound03.PlayOneShot(sound03.clip);

                g_root.item_d = 2;
                g_root.hand = 0;
                ItemICon_D.SetActive(false);   //アイテムを非表示に
                ItemICon_Waku.SetActive(false);    //枠を非表示に
                g_root.ichi = 28;
                g_root.map_a = 3;
                g_root.map_c = 28;
                DisplayMap();
                break;
            case 8:
                sound03.PlayOneShot(sound03.clip);

                g_root.item_h = 2;
                g_root.hand = 0;
                ItemICon_H.SetActive(false);   //アイテムを非表示に
                ItemICon_Waku.SetActive(false);    //枠を非表示に
                g_root.ichi = 27;
                g_root.map_a = 4;
                g_root.map_c = 27;
                DisplayMap();
                break;
        }
    }

    // 027 ------ ZERO 2160 1080
    public void aa_027_a()
    {
        // Takes item H back from scene 27. map_a returns to 1 and map_c to 26, so navigation leads
        // to the empty room again, and H becomes held (1) instead of used.
        sound02.PlayOneShot(sound02.clip);

        g_root.ichi = 26;
        g_root.map_a = 1;
        g_root.map_c = 26;
        g_root.item_h = 1;
        ItemICon_H.SetActive(true);
        DisplayMap();
    }

    //028-a
    public void aa_028_a()
    {
        // Same as aa_027_a, but takes back item D from scene 28.
        sound02.PlayOneShot(sound02.clip);

        g_root.ichi = 26;
        g_root.map_a = 1;
        g_root.map_c = 26;
        g_root.item_d = 1;
        ItemICon_D.SetActive(true);
        DisplayMap();
    }

    //029-a
    public void aa_029_a()
    {
        // shelf records whether item A has ever been taken here. The first take plays the pickup
        // sound01, and any later take after A was placed back plays sound02, like the other
        // take-back handlers.
        if (g_root.shelf == 0)
        {
            sound01.PlayOneShot(sound01.clip);

        }
        else
        {
            sound02.PlayOneShot(sound02.clip);
        }
        g_root.ichi = 26;
        g_root.map_a = 1;
        g_root.map_c = 26;
        g_root.item_a = 1;
        g_root.shelf = 1;
        ItemICon_A.SetActive(true);
        DisplayMap();
    }

    // 031-a ------ ZERO 2160 1080
    public void aa_031_a()
    {
        // Same place-an-item scheme for scene 31. Hand 2 (B) leads to scene 32 with map_e 35, and
        // hand 3 (C) leads to 33 with map_e 39. map_d follows the new scene so the scene 30 right
        // button and aa_023_d return to it, while map_e picks the variant among 34, 35 and 39
        // reached from scene 23.
        switch (g_root.hand)
        {
            case 2:
                sound03.PlayOneShot(sound03.clip);

                g_root.item_b = 2;
                g_root.hand = 0;
                ItemICon_B.SetActive(false);   //アイテムを非表示に
                ItemICon_Waku.SetActive(false);    //枠を非表示に
                g_root.ichi = 32;
                g_root.map_e = 35;
                g_root.map_d = 32;
                DisplayMap();
                break;
            case 3:
                sound03.PlayOneShot(sound03.clip);

                g_root.item_c = 2;
                g_root.hand = 0;
                ItemICon_C.SetActive(false);   //アイテムを非表示に
                ItemICon_Waku.SetActive(false);    //枠を非表示に
                g_root.ichi = 33;
                g_root.map_e = 39;
                g_root.map_d = 33;
                DisplayMap();
                break;
        }
    }

    //032-a
    public void aa_032_a()
    {
        // Removes B again and restores map_e to 34 and map_d to 31, the values used when nothing
        // lies in scene 31.
        sound02.PlayOneShot(sound02.clip);

        g_root.ichi = 31;
        g_root.map_e = 34;
        g_root.map_d = 31;
        g_root.item_b = 1;
        ItemICon_B.SetActive(true);
        DisplayMap();
    }

    //033-a
    public void aa_033_a()
    {
        // Same as aa_032_a, but takes back item C from scene 33.
        sound02.PlayOneShot(sound02.clip);

        g_root.ichi = 31;
        g_root.map_e = 34;
        g_root.map_d = 31;
        g_root.item_c = 1;
        ItemICon_C.SetActive(true);
        DisplayMap();
    }

    // 034-a ------ ZERO 2160 1080
    public void aa_034_a()
    {
        // Scene 41 is a close-up of scene 34, and its down button leads back there.
        g_root.ichi = 41;
        DisplayMap();
    }

    //034-b
    public void aa_034_b()
    {
        //g_root.item_m  0未開封　1暗号合わせ
        if (g_root.item_m == 0)
        {
            // Unlike aa_002_b, this tests for 0, so both a held (1) and a used (2) item M lead to
            // scene 45.
            g_root.ichi = 44;
        }
        else
        {
            g_root.ichi = 45;
        }
        DisplayMap();
    }

    // 035 ------ ZERO 2160 1080
    public void aa_035_a()
    {
        //g_root.item_L  0未開封　1暗号合わせ
        if (g_root.item_l != 2)
        {
            // Scene 51 is shown until item L has been used there by aa_051_a (state 2). After that
            // the button opens scene 36 directly.
            g_root.ichi = 51;
        }
        else
        {
            g_root.ichi = 36;
        }
        DisplayMap();
    }
    // 036 ------ ZERO 2160 1080
    public void aa_036_a()
    {
        if (g_root.item_f == 0)
        {
            // Scene 37 shows item F still there; scene 38 is used after F is taken.
            g_root.ichi = 37;
        }
        else
        {
            g_root.ichi = 38;
        }
        DisplayMap();
    }

    // 037 ------ ZERO 2160 1080
    public void aa_037_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 38;
        g_root.item_f = 1;
        ItemICon_F.SetActive(true);
        // Panel 6000 belongs to item F (hand 6).
        ItemUpWindow.transform.localPosition = new Vector3(6000f, 0f, 0f);
        DisplayMap();
    }

    //039
    public void aa_039_a()
    {
        g_root.ichi = 40;
        DisplayMap();
    }

    //041
    public void aa_041_a()
    {        
        // sound04 is played nowhere else. Scene 42 shows item J still present, and scene 43 is
        // used once it has been taken.
        sound04.PlayOneShot(sound04.clip);

        if (g_root.item_j == 0)
        {
            g_root.ichi = 42;
        }
        else
        {
            g_root.ichi = 43;
        }
        DisplayMap();
    }
    //042
    public void aa_042_a()
    {
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 43;
        g_root.item_j = 1;
        ItemICon_J.SetActive(true);
        // Panel 12000 belongs to item J (hand 10 * 1000 + 2000).
        ItemUpWindow.transform.localPosition = new Vector3(12000f, 0f, 0f);
        DisplayMap();
    }
    // 044-a ------ ZERO 2160 1080
    public void aa_044_a()
    {
        // Besides the usual pickup, this disables the three Key objects. Start does the same on
        // load whenever item_m is nonzero.
        sound01.PlayOneShot(sound01.clip);

        g_root.ichi = 45;
        g_root.item_m = 1;
        ItemICon_M.SetActive(true);

        Key_34.SetActive(false);
        Key_35.SetActive(false);
        Key_39.SetActive(false);

        ItemUpWindow.transform.localPosition = new Vector3(15000f, 0f, 0f);
        DisplayMap();
    }

    // 047 ------ ZERO 2160 1080
    public void aa_047_a()
    {
        // Scene 49 is a close-up whose down button returns to scene 47.
        g_root.ichi = 49;
        DisplayMap();
    }

    // 048 ------ ZERO 2160 1080
    public void aa_048_a()
    {
        g_root.ichi = 52;
        DisplayMap();
    }

    // 049-a ------ ZERO 2160 1080
    public void aa_049_a()
    {
        // Uses item I (hand 9). Setting map_f to 48 moves the exits that aa_024_a had pointed at
        // scene 47 (scenes 1-4 left, and 34, 35 and 39 right) to scene 48.
        if (g_root.hand == 9)
        {
            sound03.PlayOneShot(sound03.clip);
            g_root.item_i = 2;
            g_root.hand = 0;
            ItemICon_I.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 50;
            g_root.map_f = 48;
            DisplayMap();
        }
    }

    //051-a
    public void aa_051_a()
    {
        // Uses item L (hand 12) and jumps to scene 37. The resulting item_l value of 2 is what
        // aa_035_a checks to skip scene 51.
        if (g_root.hand == 12)
        {
            sound03.PlayOneShot(sound03.clip);
            g_root.item_l = 2;
            g_root.hand = 0;
            ItemICon_L.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 37;

            DisplayMap();
        }
    }

    // 052 ------ ZERO 2160 1080
    public void aa_052_a()
    {
        //g_root.item_J  0未開封　1暗号合わせ
        if (g_root.item_j != 2)
        {
            // Until item J is used (state 2), this shows scene 53. After that it goes to whatever
            // scene map_g holds, which is 55 once aa_058_a has run.
            g_root.ichi = 53;
        }
        else
        {
            g_root.ichi = g_root.map_g;
        }
        DisplayMap();
    }

    //053-a
    public void aa_053_a()
    {
        // Uses item J (hand 10) and returns to scene 52, where aa_052_a now follows map_g.
        if (g_root.hand == 10)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.item_j = 2;
            g_root.hand = 0;
            ItemICon_J.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 52;

            DisplayMap();
        }
    }

    // 054 ------ ZERO 2160 1080
    public void aa_054_a()
    {
        // map_h is set to 57, 58 or 59 by aa_060_a, aa_057_a and aa_058_a. This button returns to
        // the one set most recently.
        g_root.ichi = g_root.map_h;
        DisplayMap();
    }

    // 055-b ------ ZERO 2160 1080
    public void aa_055_b()
    {
        g_root.ichi = 61;
        DisplayMap();
    }

    // 056-a ------ ZERO 2160 1080
    public void aa_056_a()
    {
        g_root.ichi = 60;
        DisplayMap();
    }

    // 057-a ------ ZERO 2160 1080
    public void aa_057_a()
    {
        // Uses item K (hand 11). item_G_Reverse already leaves hand at 11, so K is selected here
        // with no extra tap on its icon.
        if (g_root.hand == 11)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.item_k = 2;
            g_root.hand = 0;
            ItemICon_K.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 58;
            g_root.map_h = 58;
            DisplayMap();
        }
    }

    //058-a
    public void aa_058_a()
    {
        // Uses item A (hand 1). aa_029_a can bring A back to state 1 after it was placed in scene
        // 26, which makes this second use possible. Setting map_g to 55 gives aa_052_a its
        // destination.
        if (g_root.hand == 1)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.item_a = 2;
            g_root.hand = 0;
            ItemICon_A.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 59;
            g_root.map_h = 59;
            g_root.map_g = 55;

            DisplayMap();
        }
    }

    //060-a
    public void aa_060_a()
    {
        // Requires item E to be selected (hand 5). Unlike aa_062_a, it leaves item_e and hand
        // unchanged, so E stays selected and can still be used in scene 62.
        if (g_root.hand == 5)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.ichi = 57;
            g_root.map_h = 57;
            DisplayMap();
        }        
    }

    // 061-a ------ ZERO 2160 1080
    public void aa_061_a()
    {
        g_root.ichi = 62;
        DisplayMap();
    }

    // 062-a ------ ZERO 2160 1080
    public void aa_062_a()
    {
        // Consumes item E and shows scene 63, where DisplayMap sets all three targets to 0, so no
        // navigation button is shown.
        if (g_root.hand == 5)
        {
            sound03.PlayOneShot(sound03.clip);

            g_root.item_e = 2;
            g_root.hand = 0;
            ItemICon_E.SetActive(false);   //アイテムを非表示に
            ItemICon_Waku.SetActive(false);    //枠を非表示に
            g_root.ichi = 63;
            DisplayMap();
        }
    }

    // 063-a ------ ZERO 2160 1080
    public void aa_063_a()
    {
        // Final step. Scene 64 also has no exits. Setting save_off to 2 makes SaveGame do nothing,
        // because it saves only when save_off is 0. Ending_Count is enabled.
        g_root.ichi = 64;
        sound07.PlayOneShot(sound07.clip);

        g_root.save_off = 2;

        Ending_Count.SetActive(true);
        DisplayMap();
    }




    //---左右移動ボタン-------------------------------------------------------

    //戻るボタン
    public void MoveLeft()
    {
        // The three move handlers copy a target computed by the previous DisplayMap call. A target
        // taken from a map_* value therefore reflects that value as it was when the scene was last
        // displayed.
        g_root.ichi = g_root.move_l;
        DisplayMap();
    }

    //進むボタン
    public void MoveRight()
    {
        g_root.ichi = g_root.move_r;
        DisplayMap();
    }

    //引き出し閉めるボタン
    public void MoveDown()
    {
        g_root.ichi = g_root.move_d;
        DisplayMap();
    }



    //---アイテムボタン-------------------------------------------------------

    public void Icon_A()
    {
        // Each selection handler sets hand to the item's number (A = 1 … M = 13) and moves the
        // frame to that icon's cell. The cells lie on a grid with x of -340, -232, -124, -15 and
        // 93, and y of -312 for A-E or -420 for F-J. Selecting an icon does not check the item's
        // state.
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 1;
        ItemICon_Waku.transform.localPosition = new Vector3(-340f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_B()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 2;
        ItemICon_Waku.transform.localPosition = new Vector3(-232f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_C()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 3;
        ItemICon_Waku.transform.localPosition = new Vector3(-124f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_D()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 4;
        ItemICon_Waku.transform.localPosition = new Vector3(-15f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_E()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 5;
        ItemICon_Waku.transform.localPosition = new Vector3(93f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_F()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 6;
        ItemICon_Waku.transform.localPosition = new Vector3(-340f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_G()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 7;
        ItemICon_Waku.transform.localPosition = new Vector3(-232f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_H()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 8;
        ItemICon_Waku.transform.localPosition = new Vector3(-124f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_I()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 9;
        ItemICon_Waku.transform.localPosition = new Vector3(-15f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_J()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 10;
        ItemICon_Waku.transform.localPosition = new Vector3(93f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_K()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 11;
        // Uses the same cell as G, because item_G_Reverse hides G's icon and shows K's in its
        // place.
        ItemICon_Waku.transform.localPosition = new Vector3(-232f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_L()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 12;
        ItemICon_Waku.transform.localPosition = new Vector3(-340f, -420f, 0f);
        ItemICon_Waku.SetActive(true);
    }

    public void Icon_M()
    {
        sound08.PlayOneShot(sound08.clip);

        g_root.hand = 13;
        ItemICon_Waku.transform.localPosition = new Vector3(-15f, -312f, 0f);
        ItemICon_Waku.SetActive(true);
    }



    //----------------------------------------------------------------------

    //ゲームに戻る
    public void ContinueGame()
    {
        // Hides the popup by moving it back to x 0, without changing save_off (compare
        // itemUPback).
        ItemUpWindow.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    //ゲームを終了する
    public void CloseGame()
    {
        // In a built application this ends the program; in the Unity Editor the call has no
        // effect.
        Application.Quit();
    }

    //選択ボックスを消す
    public void CloseChoise()
    {
        // Moves the popup to panel 9000, a position that no item panel uses.
        ItemUpWindow.transform.localPosition = new Vector3(9000f, 0f, 0f);
    }

    //攻略サイトに飛ぶ
    public void WalkThrough()
    {
        // Opens a fixed web address through Application.OpenURL. Nothing here pauses or saves the
        // game first.
        Application.OpenURL("http://www.iphoroid.jp/appli/detail.php?mgi=APP_ID");
    }

    //他ゲームに飛ぶ
    public void OtherGames()
    {
        // Works like WalkThrough, but with a different fixed address.
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    //通路切換
    private void DisplayMap()
    {
        // Each case sets the right, left and down targets for scene ichi (0 means no button) and
        // places AllMap. Tiles are 1000 wide and 1500 tall, ten per row. Scenes 1-9 sit in row 0
        // at x = -(n-1) * 1000, and from 10 on row = n / 10 and column = n % 10. For scene 57 that
        // gives row 5 and column 7, so the map goes to (-7000, 7500). An ichi outside 1-64 matches
        // no case, so the map stays where it is and the old targets are kept.
        switch (g_root.ichi)
        {
            //1st BTN
            case 1:    //1
                // Scenes 1-4 share the same exits: right to 23, and left to map_f (47 after
                // aa_024_a, 48 after aa_049_a).
                g_root.move_r = 23;
                g_root.move_l = g_root.map_f;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(0f, 0f, 0f);
                break;
            case 2://2
                g_root.move_r = 23;
                g_root.move_l = g_root.map_f;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-1000f, 0f, 0f);
                break;
            case 3://3
                g_root.move_r = 23;
                g_root.move_l = g_root.map_f;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-2000f, 0f, 0f);
                break;
            case 4://4
                g_root.move_r = 23;
                g_root.move_l = g_root.map_f;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-3000f, 0f, 0f);
                break;
            case 5://5
                g_root.move_r = 0;
                g_root.move_l = 0;
                // Close-ups 5-7 go down to map_a, the one of scenes 1-4 that matches what is
                // placed in scene 26.
                g_root.move_d = g_root.map_a;
                AllMap.transform.localPosition = new Vector3(-4000f, 0f, 0f);
                break;
            case 6://6
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_a;
                AllMap.transform.localPosition = new Vector3(-5000f, 0f, 0f);
                break;
            case 7://7
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_a;
                AllMap.transform.localPosition = new Vector3(-6000f, 0f, 0f);
                break;
            case 8://8
                g_root.move_r = 0;
                g_root.move_l = 0;
                // Scenes 8-12 and 14-17 all drop back to scene 2.
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-7000f, 0f, 0f);
                break;
            case 9://9
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-8000f, 0f, 0f);
                break;
            case 10://10
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(0f, 1500f, 0f);
                break;
            case 11://11
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-1000f, 1500f, 0f);
                break;
            case 12://12
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-2000f, 1500f, 0f);
                break;
            case 13://13
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-3000f, 1500f, 0f);
                break;
            case 14://14
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-4000f, 1500f, 0f);
                break;
            case 15://15
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-5000f, 1500f, 0f);
                break;
            case 16://16
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-6000f, 1500f, 0f);
                break;
            case 17://17
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 2;
                AllMap.transform.localPosition = new Vector3(-7000f, 1500f, 0f);
                break;
            case 18://18
                g_root.move_r = 0;
                g_root.move_l = 0;
                // Scenes 18 and 19 go down to 3, and scenes 20-22 go down to 4.
                g_root.move_d = 3;
                AllMap.transform.localPosition = new Vector3(-8000f, 1500f, 0f);
                break;
            case 19://19
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 3;
                AllMap.transform.localPosition = new Vector3(-9000f, 1500f, 0f);
                break;
            case 20://20
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 4;
                AllMap.transform.localPosition = new Vector3(0f, 3000f, 0f);
                break;
            case 21://21
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 4;
                AllMap.transform.localPosition = new Vector3(-1000f, 3000f, 0f);
                break;
            case 22://22
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 4;
                AllMap.transform.localPosition = new Vector3(-2000f, 3000f, 0f);
                break;
            case 23://23
                // Hub scene 23: right goes to map_e (34, 35 or 39) and left goes to map_a (one of
                // 1-4).
                g_root.move_r = g_root.map_e;
                g_root.move_l = g_root.map_a;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-3000f, 3000f, 0f);
                break;
            case 24://24
                // Scenes 24 and 25 are two versions of one room, and map_b chooses between them
                // (see aa_024_a). Right leads to the current variant among 26-29, taken from
                // map_c.
                g_root.move_r = g_root.map_c;
                g_root.move_l = 0;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-4000f, 3000f, 0f);
                break;
            case 25://25
                g_root.move_r = g_root.map_c;
                g_root.move_l = 0;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-5000f, 3000f, 0f);
                break;
            case 26://26
                // Scenes 26-29 are the placed-item variants. Left returns to map_b and right goes
                // to hub 30.
                g_root.move_r = 30;
                g_root.move_l = g_root.map_b;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-6000f, 3000f, 0f);
                break;
            case 27://27
                g_root.move_r = 30;
                g_root.move_l = g_root.map_b;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-7000f, 3000f, 0f);
                break;
            case 28://28
                g_root.move_r = 30;
                g_root.move_l = g_root.map_b;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-8000f, 3000f, 0f);
                break;
            case 29://29
                g_root.move_r = 30;
                g_root.move_l = g_root.map_b;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-9000f, 3000f, 0f);
                break;
            case 30://30
                // Scene 30 links left to map_c (26-29) and right to map_d (31-33).
                g_root.move_r = g_root.map_d;
                g_root.move_l = g_root.map_c;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(0f, 4500f, 0f);
                break;
            case 31://31
                g_root.move_r = 0;
                g_root.move_l = 30;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-1000f, 4500f, 0f);
                break;
             case 32://32
                g_root.move_r = 0;
                g_root.move_l = 30;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-2000f, 4500f, 0f);
                break;
            case 33://33
                g_root.move_r = 0;
                g_root.move_l = 30;
                g_root.move_d = 23;
                AllMap.transform.localPosition = new Vector3(-3000f, 4500f, 0f);
                break;
            case 34://34
                // Scenes 34, 35 and 39 are the variants map_e selects. Each goes right to map_f
                // and left to 23.
                g_root.move_r = g_root.map_f;
                g_root.move_l = 23;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-4000f, 4500f, 0f);
                break;
            case 35://35
                g_root.move_r = g_root.map_f;
                g_root.move_l = 23;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-5000f, 4500f, 0f);
                break;
            case 36://36
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 35;
                AllMap.transform.localPosition = new Vector3(-6000f, 4500f, 0f);
                break;
            case 37://37
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 35;
                AllMap.transform.localPosition = new Vector3(-7000f, 4500f, 0f);
                break;
            case 38://38
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 35;
                AllMap.transform.localPosition = new Vector3(-8000f, 4500f, 0f);
                break;
            case 39://39
                g_root.move_r = g_root.map_f;
                g_root.move_l = 23;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-9000f, 4500f, 0f);
                break;
            case 40://40
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 39;
                AllMap.transform.localPosition = new Vector3(0f, 6000f, 0f);
                break;
            case 41://41
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 34;
                AllMap.transform.localPosition = new Vector3(-1000f, 6000f, 0f);
                break;
            case 42://42
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 34;
                AllMap.transform.localPosition = new Vector3(-2000f, 6000f, 0f);
                break;
            case 43://43
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 34;
                AllMap.transform.localPosition = new Vector3(-3000f, 6000f, 0f);
                break;
            case 44://44
                g_root.move_r = 0;
                g_root.move_l = 0;
                // Scenes 44 and 45 go down to map_e, so they return to the current variant among
                // 34, 35 and 39.
                g_root.move_d = g_root.map_e;
                AllMap.transform.localPosition = new Vector3(-4000f, 6000f, 0f);
                break;
            case 45://45
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_e;
                AllMap.transform.localPosition = new Vector3(-5000f, 6000f, 0f);
                break;
            case 46://46
                // Scenes 46-48 go right to map_a and left to map_e.
                g_root.move_r = g_root.map_a;
                g_root.move_l = g_root.map_e;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-6000f, 6000f, 0f);
                break;
            case 47://47
                g_root.move_r = g_root.map_a;
                g_root.move_l = g_root.map_e;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-7000f, 6000f, 0f);
                break;
            case 48://48
                g_root.move_r = g_root.map_a;
                g_root.move_l = g_root.map_e;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-8000f, 6000f, 0f);
                break;
            case 49://49
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 47;
                AllMap.transform.localPosition = new Vector3(-9000f, 6000f, 0f);
                break;
            case 50://50
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 48;
                AllMap.transform.localPosition = new Vector3(0f, 7500f, 0f);
                break;
            case 51://51
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 35;
                AllMap.transform.localPosition = new Vector3(-1000f, 7500f, 0f);
                break;
            case 52://52
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 48;
                AllMap.transform.localPosition = new Vector3(-2000f, 7500f, 0f);
                break;
            case 53://53
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 52;
                AllMap.transform.localPosition = new Vector3(-3000f, 7500f, 0f);
                break;
            case 54://54
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 52;
                AllMap.transform.localPosition = new Vector3(-4000f, 7500f, 0f);
                break;
            case 55://55
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 52;
                AllMap.transform.localPosition = new Vector3(-5000f, 7500f, 0f);
                break;
            case 56://56
                g_root.move_r = 0;
                g_root.move_l = 0;
                // Scenes 56-59 go down to map_g, the scene aa_052_a also jumps to.
                g_root.move_d = g_root.map_g;
                AllMap.transform.localPosition = new Vector3(-6000f, 7500f, 0f);
                break;
            case 57://57
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_g;
                AllMap.transform.localPosition = new Vector3(-7000f, 7500f, 0f);
                break;
            case 58://58
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_g;
                AllMap.transform.localPosition = new Vector3(-8000f, 7500f, 0f);
                break;
            case 59://59
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = g_root.map_g;
                AllMap.transform.localPosition = new Vector3(-9000f, 7500f, 0f);
                break;
            case 60://60
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 56;
                AllMap.transform.localPosition = new Vector3(0f, 9000f, 0f);
                break;
            case 61://61
                g_root.move_r = 0;
                g_root.move_l = 55;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-1000f, 9000f, 0f);
                break;
            case 62://62
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 61;
                AllMap.transform.localPosition = new Vector3(-2000f, 9000f, 0f);
                break;
            case 63://63
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-3000f, 9000f, 0f);
                break;
            case 64://64
                g_root.move_r = 0;
                g_root.move_l = 0;
                g_root.move_d = 0;
                AllMap.transform.localPosition = new Vector3(-4000f, 9000f, 0f);
                break;
        }

        //戻るボタン復活
        BtLeft.SetActive(true);
        // All three buttons are re-enabled before the checks below. That way a button hidden for
        // the previous scene reappears when the new scene gives it a nonzero target.
        BtRight.SetActive(true);
        BtDown.SetActive(true);

        //戻るボタンの非表示
        if (g_root.move_l == 0)
        {
            BtLeft.SetActive(false);
        }
        //戻るボタンの非表示
        if (g_root.move_r == 0)
        {
            BtRight.SetActive(false);
        }
        //戻るボタンの非表示
        if (g_root.move_d == 0)
        {
            BtDown.SetActive(false);
        }
    }

    public void seButton()
    {

        // Toggles se_off between 0 and 1 and applies it at once to the global listener volume and
        // the label. SaveGame writes the value too.
        if (g_root.se_off == 0)
        {
            g_root.se_off = 1;
            AudioListener.volume = 0;
            SeText.GetComponent<Text>().text = "♪-OFF";
        }
        else
        {
            g_root.se_off = 0;
            AudioListener.volume = 1;
            SeText.GetComponent<Text>().text = "♪-ON";
        }
    }

    //セーブ
    public void SaveGame()
    {
        // Saves only when save_off is 0. Start and itemUPback set it to 0, and aa_063_a sets it to
        // 2, so pressing save after the ending does nothing.
        if (g_root.save_off == 0)
        {
            sound05.PlayOneShot(sound05.clip);

            // Each value gets its own PlayerPrefs key. Item states, shelf, map variants, current
            // exits and the scene number are stored. hand is not stored, so the current selection
            // is not part of a save.
            PlayerPrefs.SetInt("CHO_f_item_a", g_root.item_a);
            PlayerPrefs.SetInt("CHO_f_item_b", g_root.item_b);
            PlayerPrefs.SetInt("CHO_f_item_c", g_root.item_c);
            PlayerPrefs.SetInt("CHO_f_item_d", g_root.item_d);
            PlayerPrefs.SetInt("CHO_f_item_e", g_root.item_e);
            PlayerPrefs.SetInt("CHO_f_item_f", g_root.item_f);
            PlayerPrefs.SetInt("CHO_f_item_g", g_root.item_g);
            PlayerPrefs.SetInt("CHO_f_item_h", g_root.item_h);
            PlayerPrefs.SetInt("CHO_f_item_i", g_root.item_i);
            PlayerPrefs.SetInt("CHO_f_item_j", g_root.item_j);
            PlayerPrefs.SetInt("CHO_f_item_k", g_root.item_k);
            PlayerPrefs.SetInt("CHO_f_item_l", g_root.item_l);
            PlayerPrefs.SetInt("CHO_f_item_m", g_root.item_m);

            PlayerPrefs.SetInt("CHO_f_shelf", g_root.shelf);

            PlayerPrefs.SetInt("CHO_f_map_a", g_root.map_a);
            PlayerPrefs.SetInt("CHO_f_map_b", g_root.map_b);
            PlayerPrefs.SetInt("CHO_f_map_c", g_root.map_c);
            PlayerPrefs.SetInt("CHO_f_map_d", g_root.map_d);
            PlayerPrefs.SetInt("CHO_f_map_e", g_root.map_e);
            PlayerPrefs.SetInt("CHO_f_map_f", g_root.map_f);
            PlayerPrefs.SetInt("CHO_f_map_g", g_root.map_g);
            PlayerPrefs.SetInt("CHO_f_map_h", g_root.map_h);

            PlayerPrefs.SetInt("CHO_f_move_r", g_root.move_r);
            PlayerPrefs.SetInt("CHO_f_move_l", g_root.move_l);
            PlayerPrefs.SetInt("CHO_f_move_d", g_root.move_d);

            PlayerPrefs.SetInt("CHO_f_ichi", g_root.ichi);
            // se_off is written under the key ending in se_on, so code that reads it back must use
            // that key.
            PlayerPrefs.SetInt("CHO_f_se_on", g_root.se_off);

            // Written as a flag that a save exists. PlayerPrefs.Save then flushes every key
            // written above to storage.
            PlayerPrefs.SetInt("CHO_f_d_check", 1);
            PlayerPrefs.Save();

            // Panel 10000 is shown after the values have been written.
            ItemUpWindow.transform.localPosition = new Vector3(10000f, 0f, 0f);

        }
    }

    /// <summary>
    /// Shows the popup for the selected item. The panel is hand * 1000 for hands 1-8 and hand *
    /// 1000 + 2000 for hands 9-13, because 9000 and 10000 belong to other popups; for example, hand
    /// 11 gives 13000. Hand 0 or any value outside 1-13 leaves the popup where it is.
    /// </summary>
    public void DisplayItem()
    {
        switch (g_root.hand)
        {
            case 0://	未選択	

                break;
            case 1://A	ハンドライト	
                ItemUpWindow.transform.localPosition = new Vector3(1000f, 0f, 0f);
                break;
            case 2://B	大きなレンズ	
                ItemUpWindow.transform.localPosition = new Vector3(2000f, 0f, 0f);
                break;
            case 3://C	カセットテープ 	
                ItemUpWindow.transform.localPosition = new Vector3(3000f, 0f, 0f);
                break;
            case 4://D	盗まれた勾玉	
                ItemUpWindow.transform.localPosition = new Vector3(4000f, 0f, 0f);
                break;
            case 5://E	純衣	
                ItemUpWindow.transform.localPosition = new Vector3(5000f, 0f, 0f);
                break;
            case 6://F	蛍光インク	
                ItemUpWindow.transform.localPosition = new Vector3(6000f, 0f, 0f);
                break;
            case 7://G	青いガラスの破片	
                ItemUpWindow.transform.localPosition = new Vector3(7000f, 0f, 0f);
                break;
            case 8://H	マッチの小箱	
                ItemUpWindow.transform.localPosition = new Vector3(8000f, 0f, 0f);
                break;
            case 9://I	ミニチュア燭台	
                ItemUpWindow.transform.localPosition = new Vector3(11000f, 0f, 0f);
                break;
            case 10://J	緑の林檎のマーク	
                ItemUpWindow.transform.localPosition = new Vector3(12000f, 0f, 0f);
                break;
            case 11://K	黄色の敗れた絵の破片	
                ItemUpWindow.transform.localPosition = new Vector3(13000f, 0f, 0f);
                break;
            case 12://L	画鋲の箱	
                ItemUpWindow.transform.localPosition = new Vector3(14000f, 0f, 0f);
                break;
            case 13://M	錠前の合わせ番号	
                ItemUpWindow.transform.localPosition = new Vector3(15000f, 0f, 0f);
                break;

        }
    }
}
