// The host's part: starts Main as Unity would, runs the given number of frames of one second each,
// then prints what the scene's Texts hold.
using System;
using UnityEngine.UI;

int frames = args.Length > 0 ? int.Parse(args[0]) : 200;
Main main = Scene.Build();
main.Start();
for (int i = 0; i < frames; i++)
{
	UnityEngine.Time.deltaTime = 1f;
	main.Update();
}
Console.WriteLine($"{main.Year}年 {main.Month}月 {main.Days}日 {main.jikoku_0ume}:{main.fun_0ume}  {main.GuildMoney}G  魔法石 {main.GuildMagicStone}");
for (int i = 0; i < Scene.Texts.Count; i++)
{
	Text t = Scene.Texts[i];
	if (!string.IsNullOrEmpty(t.text.Trim())) Console.WriteLine($"[{i / 11 + 1:D3} {t.gameObject.name}] {t.text.TrimEnd()}");
}
