// Does the engine's part for both scripts.
using System;
using UnityEngine;

// Runs both scripts from console input: the first argument sets the frame target, and each line
// supplies a delta time and a z position, then both results are printed.
var frameRate = new FrameRate { FrameTarget = int.Parse(args[0]) };
var getReady = new GetReadyApear { GetReady = new GameObject() };
frameRate.SendMessage("Start");
getReady.SendMessage("Start");
// Stops at end of input, when ReadLine returns null.
while (Console.ReadLine()?.Split(' ') is string[] frame)
{
    Time.unscaledDeltaTime = float.Parse(frame[0]);
    getReady.transform.position.z = float.Parse(frame[1]);
    frameRate.SendMessage("Update");
    getReady.SendMessage("Update");
    Console.WriteLine($"AverageFPS {frameRate.AverageFPS}, GetReady {getReady.GetReady.activeSelf}");
}
