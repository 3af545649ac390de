using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Plays the Unity player's part: `ios` as the first argument makes the platform iOS, then each line
// of standard input calls the SwiftSDK method named by its first word, with the words after it as
// that method's arguments, as a game script would.
if (args.Length > 0 && args[0] == "ios")
{
    Application.platform = RuntimePlatform.IPhonePlayer;
}
string line;
while ((line = Console.ReadLine()) != null) {
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
    {
        continue;
    }
    var method = typeof(SwiftSDK).GetMethod(words[0], BindingFlags.Public | BindingFlags.Static);
    var arguments = method.GetParameters().Select((parameter, i) => Convert.ChangeType(words[i + 1], parameter.ParameterType)).ToArray();
    var result = method.Invoke(null, arguments);
    if (method.ReturnType != typeof(void))
    {
        Console.WriteLine(result);
    }
}
