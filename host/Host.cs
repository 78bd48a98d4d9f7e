// The example host: does the engine's part for one script of src/ (see README.md).
using System;
using System.Globalization;
using UnityEngine;

var type = Type.GetType(args[0]);
var script = (MonoBehaviour)Activator.CreateInstance(type);
int frames = int.Parse(args[1]);
Time.deltaTime = float.Parse(args[2], CultureInfo.InvariantCulture);
foreach (var arg in args[3..])
{
	// A public field of the script, as a scene sets it; else an input axis.
	var pair = arg.Split('=');
	float value = float.Parse(pair[1], CultureInfo.InvariantCulture);
	var field = type.GetField(pair[0]);
	if (field != null)
		field.SetValue(script, value);
	else
		Input.axes[pair[0]] = value;
}
type.GetMethod("Start")?.Invoke(script, null);
var update = type.GetMethod("Update");
// Once a level is loaded, the scene changes.
for (int frame = 1; frame <= frames && Application.loadedLevelName == null; frame++)
{
	update.Invoke(script, null);
	var transform = script.transform;
	Console.WriteLine($"{frame}: position {transform.position}, forward {transform.forward}, right {transform.right}, level {Application.loadedLevelName}");
}
