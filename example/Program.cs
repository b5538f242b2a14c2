// Stands in for the Unity player: it starts the game, steps its loop and plays the touch input
// and raycast, reading one command a line from standard input or from the file named as argument.
using System.Globalization;
using System.IO;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
new GameObject("GameLoop").AddComponent<GameLoop>();
Engine.Step();

TextReader tInput = args.Length > 0 ? new StreamReader(args[0]) : System.Console.In;
string tLine;
while ((tLine = tInput.ReadLine()) != null)
{
	string[] tWords = tLine.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
	if (tWords.Length == 0)
	{
		continue;
	}
	switch (tWords[0])
	{
	case "tick":
		for (int i = int.Parse(tWords[1]); i > 0; i--)
		{
			Engine.Step();
		}
		break;
	case "touch":
		GameLoop.touched(GameObject.Find(tWords[1]), tWords.Length > 3 ? point(tWords[2], tWords[3]) : new Vector2(640, 360));
		break;
	case "drag":
		GameLoop.dragged(point(tWords[1], tWords[2]));
		break;
	case "release":
		GameLoop.untouched();
		break;
	case "view":
		GameLoop.changeView(int.Parse(tWords[1]));
		break;
	case "show":
		for (int i = 1; i < tWords.Length; i++)
		{
			show(GameObject.Find(tWords[i]));
		}
		break;
	default:
		System.Console.WriteLine("unknown command: " + tLine);
		break;
	}
}

static Vector2 point(string pX, string pY)
{
	return new Vector2(float.Parse(pX), float.Parse(pY));
}

// One line an object: its name, its text, where it is, whether it is shown, its material and colour.
static void show(GameObject pObject)
{
	string tLine = pObject.name;
	foreach (TextMesh tText in pObject.GetComponents<TextMesh>())
	{
		tLine += " text \"" + (tText.text ?? "").Replace("\n", "\\n") + "\"";
	}
	Vector3 tPosition = pObject.transform.position;
	tLine += " at (" + tPosition.x + ", " + tPosition.y + ", " + tPosition.z + ")";
	tLine += pObject.renderer.enabled ? " shown" : " hidden";
	Material tMaterial = pObject.renderer.material;
	if (tMaterial != null)
	{
		tLine += " material \"" + tMaterial.name + "\" colour (" + tMaterial.color.r + ", " + tMaterial.color.g + ", " + tMaterial.color.b + ")";
	}
	System.Console.WriteLine(tLine);
}
