// The start: loads a level scene, presses start, runs frames with the blade cutting, and prints
// what the HUD shows. Usage: dotnet run --project example -- [scene], Level1 by default.
using System;
using UnityEngine;

var scene = args.Length > 0 ? args[0] : "Level1";
Host.Boot();
Host.Load(scene);
var manager = UnityEngine.Object.FindObjectOfType<GameManager>();
if (manager == null)
{
    Console.Error.WriteLine(scene + " is not a level scene");
    return 1;
}
manager.aktifBladeGroupPanelDanPanelPanel();
var frame = 0;
while (Time.timeScale != 0 && frame < 40000)
{
    Host.Step();
    if (++frame % 5000 == 0)
    {
        Report();
    }
}
if (frame % 5000 != 0)
{
    Report();
}
Console.WriteLine(Time.timeScale != 0 ? "time still runs after " + frame + " frames"
    : GameObject.Find("gameoverpanel") != null ? "game-over panel shown" : "PanelPindahLevel shown");
return 0;

void Report()
{
    Console.WriteLine("frame " + frame + ": tick " + Host.Label("sec") + ", score " + Host.Label("score")
        + ", lives " + Host.Label("lives") + ", pieces created " + Host.Pieces.Count + " (macaroni cut " + Host.MacaroniCut() + ")");
}
