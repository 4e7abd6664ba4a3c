// The engine's part.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var image = new Image();
var blinking = new Blinking();
blinking.colorOn = new Color(1, 1, 1, 1);
blinking.colorOff = new Color(0, 0, 0, 1);
blinking.blinkDelay = float.Parse(args[0]);
blinking.components.Add(image);

// Invokes the named non-public instance method with no arguments, as the engine would send Awake
// or Update.
void Send(string message) => typeof(Blinking).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(blinking, null);

Send("Awake");
foreach (var arg in args[1..])
{
    switch (arg)
    {
        case "play": blinking.Play(); break;
        case "stop": blinking.Stop(); break;
        // Any other argument is a frame time: "0.5" sets Time.deltaTime to 0.5, then runs one
        // Update.
        default: Time.deltaTime = float.Parse(arg); Send("Update"); break;
    }
    Console.WriteLine($"{arg} {image.color}");
}
