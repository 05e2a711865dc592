// The start: the engine's part, a frame for each line typed.
using System;
using System.Linq;
using UnityEngine;

// Builds a car 6 m along z as the only collider, gives each public GameObject field of a BEnExit a
// new object, and sends Awake then Start. Each typed line becomes the pressed key: a number sets
// plGameObj's z, "enter" calls ExecuteRelocation, then Update runs and the names of active fields
// are printed.
var car = new GameObject { script = new RCCEnterExitCar() };
car.transform.position.z = 6;
Physics.colliders = [car];
var controls = new BEnExit();
var fields = typeof(BEnExit).GetFields().Where(field => field.FieldType == typeof(GameObject));
foreach (var field in fields)
	field.SetValue(controls, new GameObject());
MonoBehaviour[] scripts = { controls, new AdvAndExit() };
foreach (var message in new[] { "Awake", "Start" })
	foreach (var script in scripts)
		script.SendMessage(message);
while (Console.ReadLine() is string line)
{
	Input.key = line;
	if (float.TryParse(line, out var metres))
		controls.plGameObj.transform.position.z = metres;
	if (line == "enter")
		controls.ExecuteRelocation();
	foreach (var script in scripts)
		script.SendMessage("Update");
	Console.WriteLine(string.Join(" ", from field in fields where ((GameObject)field.GetValue(controls)).activeSelf select field.Name));
}
