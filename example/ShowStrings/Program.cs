// Prints "NAME: text" for each name on the command line; names after --ui are looked up in the UI strings.
using System;
using System.Resources;
using AutoMate.Resources.Accessibility;
using AutoMate.Resources.Accessibility.UI;

ResourceManager strings = AccessibilityStrings.ResourceManager;
foreach (string name in args)
{
    if (name == "--ui") { strings = AccessibilityUIStrings.ResourceManager; continue; }
    string text = strings.GetString(name);
    if (text == null) { Console.Error.WriteLine($"{name}: no such string"); return 1; }
    Console.WriteLine($"{name}: {text}");
}
return 0;
