// The example plays the Unity engine's part, on the stand-in engine in stubs/UnityEngine: it fills
// the game's scenes in code (no scene files, no art) and turns the player's commands, read one a
// line, into UI button clicks, keys, mouse buttons, held axes and frames.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Exemple
{
	/// <summary>
	/// Fills the scenes by name, reads the saved values from the file, and loads the main menu.
	/// </summary>
	public static void Demarrer(string sauvegarde)
	{
		Time.deltaTime = 0.02f;
		SceneManager.Register("start", () => new GameObject("menu").AddComponent<main_menu>());
		SceneManager.Register("dialogue", () => {
			GameObject reine = new GameObject("reine");
			reine.AddComponent<dialogue>();
			gestion_de_dialogue g = reine.AddComponent<gestion_de_dialogue>();
			g.question = Texte("question"); g.reponse = Texte("reponse");
			g.r1 = Texte("r1"); g.r2 = Texte("r2"); g.r3 = Texte("r3");
		});
		SceneManager.Register("amelioration", () => {
			menu_amelioration m = new GameObject("menu").AddComponent<menu_amelioration>();
			m.santee = Texte("santee"); m.energie = Texte("energie"); m.vitesse = Texte("vitesse");
			m.regen = Texte("regen"); m.tpoints = Texte("tpoints");
		});
		SceneManager.Register("SampleScene", Jeu);
		foreach (string nom in new[] { "esc", "mort", "fin" })
			SceneManager.Register(nom, () => new GameObject("menu").AddComponent<esc_menu>());
		PlayerPrefs.Open(sauvegarde);
		SceneManager.LoadScene("start");
		Frame();
	}

	/// <summary>
	/// The bee starts at the origin facing +z. Flowers at (0, 0, 1) and (0, 0, 2), a toxic one at
	/// (1, 0, 0), the hive at (0, 0, 3), a hornet around (3, 0, 3), a walker around (-3, 0, 0).
	/// </summary>
	static void Jeu()
	{
		GameObject abeille = new GameObject("abeille");
		perso p = abeille.AddComponent<perso>();
		DeplacementAbeille d = abeille.AddComponent<DeplacementAbeille>();
		abeille.AddComponent<CameraLookAbeille>().sensitivity = 1;
		abeille.AddComponent<Rigidbody>();
		abeille.AddComponent<Collider>().radius = 0.1f;
		p.animator = abeille.AddComponent<Animator>();
		p.s_choc = abeille.AddComponent<AudioSource>();
		p.s_polene = abeille.AddComponent<AudioSource>();
		p.s_succes = abeille.AddComponent<AudioSource>();
		d.abeille = new GameObject("modele");
		CameraLook camera = new GameObject("camera").AddComponent<CameraLook>();
		camera.sensitivity = 1;
		camera.cam = d.cam = camera.gameObject.AddComponent<Camera>();
		p.menu_energie = Jauge("menu_energie");
		p.menu_santee = Jauge("menu_santee");
		p.menu_polene = Jauge("menu_polene");
		Fleur(0, 1, 0);
		Fleur(0, 2, 0);
		Fleur(1, 0, 20);
		Place<Ruche>("ruche", 0, 3, 0.2f);
		enemie frelon = Place<enemie>("frelon", 3, 3, 0.1f);
		frelon.gameObject.AddComponent<Animator>();
		frelon.rayon_action = 0.5f; frelon.vitesse = 1; frelon.lattaque = 10; frelon.rayon_perception = 1;
		promeneur promeneur = Place<promeneur>("promeneur", -3, 0, 0.3f);
		promeneur.rayon = 1; promeneur.vitesse = 0.5f; promeneur.impacte = 10;
	}

	static Text Texte(string nom) { return new GameObject(nom).AddComponent<Text>(); }

	static Image Jauge(string nom) { return new GameObject(nom).AddComponent<Image>(); }

	static void Fleur(float x, float z, float toxique)
	{
		fleur f = Place<fleur>(toxique > 0 ? "fleur toxique" : "fleur", x, z, 0.1f);
		f.gameObject.AddComponent<Animator>();
		f.polene = 250;
		f.toxique = toxique;
	}

	static T Place<T>(string nom, float x, float z, float rayon) where T : Component, new()
	{
		GameObject o = new GameObject(nom);
		o.transform.position = new Vector3(x, 0, z);
		o.AddComponent<Collider>().radius = rayon;
		return o.AddComponent<T>();
	}

	/// <summary>
	/// Runs one frame, and one more each time a scene was filled, so that its Start has run.
	/// </summary>
	public static void Frame()
	{
		while (Engine.RunFrame()) { }
	}

	public static void Commande(string ligne)
	{
		string[] mots = ligne.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (mots.FirstOrDefault())
		{
			case "click":
				foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
					Engine.Message(script, mots[1], null);
				Frame();
				break;
			case "key":
				Input.Press(Enum.Parse<KeyCode>(mots[1]));
				Frame();
				break;
			case "mouse":
				Input.PressMouseButton(int.Parse(mots[1]));
				Frame();
				break;
			case "axis":
				Input.SetAxis(string.Join(" ", mots[1..^1]), float.Parse(mots[^1], CultureInfo.InvariantCulture));
				break;
			case "wait":
				for (int i = (int)Math.Round(float.Parse(mots[1], CultureInfo.InvariantCulture) / Time.deltaTime); i > 0; i--)
					Frame();
				break;
			case null:
				break;
			default:
				Console.WriteLine("unknown command: " + ligne);
				break;
		}
	}

	public static string Etat()
	{
		StringBuilder etat = new StringBuilder("scenes: " + string.Join(", ", SceneManager.loadedScenes) + "\n");
		foreach (Text t in Object.FindObjectsOfType<Text>())
			etat.AppendLine(t.gameObject.name + ": " + t.text);
		foreach (Image i in Object.FindObjectsOfType<Image>())
			etat.AppendLine(i.gameObject.name + ": " + i.rectTransform.sizeDelta.x.ToString("F1", CultureInfo.InvariantCulture));
		foreach (perso p in Object.FindObjectsOfType<perso>())
			etat.AppendLine("abeille: " + p.transform.position);
		return etat.ToString();
	}

	static void Main()
	{
		Demarrer(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".abeille_sauvegarde"));
		Console.Write(Etat());
		string ligne;
		while (!Application.quitRequested && (ligne = Console.ReadLine()) != null)
		{
			Commande(ligne);
			Console.Write(Etat());
		}
	}
}
