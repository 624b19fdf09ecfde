// The start: does the engine's part, one frame of 0.25 s a line of input.
using System;
using System.Reflection;
using UnityEngine;

var flags = BindingFlags.NonPublic | BindingFlags.Instance;
var menu = new MainMenuSingleton();
void Send(string message) => menu.GetType().GetMethod(message, flags).Invoke(menu, null);
foreach (var field in menu.GetType().GetFields(flags)) field.SetValue(menu, new GameObject(field.Name));
Send("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "click") menu.DeactivateClick();
    Input.keyUp = Enum.IsDefined(typeof(KeyCode), line) ? Enum.Parse<KeyCode>(line) : KeyCode.None;
    Send("Update");
    menu.PassTime(.25f);
    Console.WriteLine("canClick: " + menu.canClick);
}
