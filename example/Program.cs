/*
 * Prints the view, then sends each trimmed input line as a message and prints the view again,
 * until quit or end of input.
 */
using System;

//ゲームの起動：画面の幅と高さ（省略時は縦長のスマホ）、標準入力から一行一ボタン
Host host = args.Length == 2 ? new Host(int.Parse(args[0]), int.Parse(args[1])) : new Host(1080, 2160);
Console.WriteLine(host.Show());
string button;
while (!host.quit && (button = Console.ReadLine()) != null)
{
    host.scene.SendMessage(button.Trim());
    Console.WriteLine(host.Show());
}
