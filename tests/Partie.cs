using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example on a fresh save, at the main menu, with nothing held.
/// </summary>
public abstract class Partie : IDisposable
{
	protected readonly string sauvegarde = Path.GetTempFileName();

	protected Partie()
	{
		foreach (string axe in new[] { "Vertical", "Horizontal", "Mouse X", "Mouse Y" })
			Input.SetAxis(axe, 0);
		Application.quitRequested = false;
		Exemple.Demarrer(sauvegarde);
	}

	public void Dispose() { File.Delete(sauvegarde); }

	protected static void Jouer(params string[] commandes)
	{
		foreach (string commande in commandes) Exemple.Commande(commande);
	}

	/// <summary>
	/// Continue from the menu, with the first quota of 100 and the given saved value.
	/// </summary>
	protected static void Continuer(string cle = "polene_max", float valeur = 100)
	{
		PlayerPrefs.SetFloat("polene_max", 100);
		PlayerPrefs.SetFloat(cle, valeur);
		Jouer("click continuer");
	}

	protected static void Charger(string scene)
	{
		SceneManager.LoadScene(scene);
		Exemple.Frame();
	}

	protected static string Scenes { get { return string.Join(", ", SceneManager.loadedScenes); } }

	protected static T Un<T>(string nom = null) where T : Component
	{
		return Object.FindObjectsOfType<T>().Single(c => nom == null || c.gameObject.name == nom);
	}

	protected static string Texte(string nom) { return Un<Text>(nom).text; }

	protected static float Jauge(string nom) { return Un<Image>(nom).rectTransform.sizeDelta.x; }

	protected static Transform Abeille { get { return Un<perso>().transform; } }
}
