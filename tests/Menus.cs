/*
 * Drives the menus, the dialogue and the upgrade screen through Exemple's commands, then checks
 * the loaded scenes, the texts shown and the saved values. Each class inherits Partie, so each
 * test begins at the main menu on an empty temporary save. A click reaches every script by method
 * name and is followed by frames, so any scene it asks for is loaded before the next assert.
 */
using System.Collections;
using System.Globalization;
using UnityEngine;
using Xunit;

public class MenuPrincipal : Partie
{
	[Fact]
	public void LePremierDemarrageEcritLaSauvegardeEtNouvellePartieLaRemet()
	{
		// Reopening the file, which began empty, reads what the main menu is expected to have
		// saved on its first frame: 1, 100 and 1.
		PlayerPrefs.Open(sauvegarde);
		Assert.Equal(1, PlayerPrefs.GetFloat("vitesse_max"));
		Assert.Equal(100, PlayerPrefs.GetFloat("santee_max"));
		Assert.Equal(1, PlayerPrefs.GetFloat("regeneration"));
		// These values stay in memory only; a new game is expected to put santee_max back to 100
		// and polene_max to 0.
		PlayerPrefs.SetFloat("santee_max", 500);
		PlayerPrefs.SetFloat("polene_max", 400);

		Jouer("click nouvelle_partie");

		Assert.Equal("dialogue", Scenes);
		Assert.Equal(100, PlayerPrefs.GetFloat("santee_max"));
		Assert.Equal(0, PlayerPrefs.GetFloat("polene_max"));
	}

	[Fact]
	public void ContinuerOuvreLeJeuAvecLaVitesseSauvee()
	{
		// Fifty frames of 0.02 s with Vertical held at 1 are expected to carry the bee from z 0 to
		// about 2, so the speed follows the saved vitesse_max.
		Continuer("vitesse_max", 2);
		Jouer("axis Vertical 1", "wait 1");

		Assert.Equal("SampleScene", Scenes);
		Assert.Equal(2, Abeille.position.z, 1);
	}

	[Fact]
	public void QuitterFinitLeJeu()
	{
		Jouer("click quitter");

		Assert.True(Application.quitRequested);
	}
}

public class Dialogue : Partie
{
	static string Question(string arbre, string noeud)
	{
		// Reads the public field named by arbre from the scene's only dialogue script; each node
		// in that Hashtable holds a string array, and its first entry is compared with the
		// question text.
		Hashtable table = (Hashtable)typeof(dialogue).GetField(arbre).GetValue(Un<dialogue>());
		return ((string[])table[noeud])[0];
	}

	[Fact]
	public void LesReponsesMenentAuBoutDuPremierArbrePuisAuxAmeliorations()
	{
		Jouer("click nouvelle_partie");
		Assert.Equal(Question("dialogue100", "debut"), Texte("question"));

		Jouer("click choix_2");
		Assert.Equal("Oui Madame.", Texte("reponse"));
		Assert.Equal(Question("dialogue100", "silence"), Texte("question"));

		Jouer("click choix_1", "click choix_2");
		Assert.Equal(".", Texte("r2"));
		Assert.Equal(Question("dialogue100", "place"), Texte("question"));

		// The answers that end the first tree are expected to set polene_max, the quota, to 100
		// and open the upgrade scene.
		Jouer("click choix_1", "click choix_1");
		Assert.Equal("amelioration", Scenes);
		Assert.Equal(100, PlayerPrefs.GetFloat("polene_max"));
	}

	[Fact]
	public void LArbreSuitLeQuotaSauve()
	{
		PlayerPrefs.SetFloat("polene_max", 400);
		Charger("dialogue");

		Assert.Equal(Question("dialogue800", "debut"), Texte("question"));
	}

	[Fact]
	public void AuDernierQuotaLaFinSOuvreEtRameneAuMenu()
	{
		PlayerPrefs.SetFloat("polene_max", 12000);
		Charger("dialogue");
		Assert.Equal("fin", Scenes);

		Jouer("click menu_principale");
		Assert.Equal("start", Scenes);
	}
}

public class Ameliorations : Partie
{
	static string Nombre(float valeur) { return string.Format("{0:N3}", valeur); }

	[Fact]
	public void ChaqueBoutonAugmenteSaStatEtDepenseUnPoint()
	{
		Charger("amelioration");
		// Two clicks from the defaults: energy goes from 100 to 125 and regeneration from 1 to
		// 1.25, and one point is left.
		Jouer("click energiep", "click regenp");
		Assert.Equal(Nombre(125), Texte("energie"));
		Assert.Equal(Nombre(1.25f), Texte("regen"));
		Assert.Equal(Nombre(1), Texte("tpoints"));

		Jouer("click resitep");
		Assert.Equal("SampleScene", Scenes);
		// Reopening drops the in-memory values, so these asserts read what was written to the file
		// when the last point was spent.
		PlayerPrefs.Open(sauvegarde);
		Assert.Equal(125, PlayerPrefs.GetFloat("santee_max"));
		Assert.Equal(125, PlayerPrefs.GetFloat("energie_max"));

		Charger("amelioration");
		Jouer("click vitessep");
		Assert.Equal(1.1f, PlayerPrefs.GetFloat("vitesse_max"));
		Assert.Equal(Nombre(2), Texte("tpoints"));
	}
}

public class MenuPause : Partie
{
	[Fact]
	public void EchapOuvreLaPauseQuiReprendOuRameneAuMenu()
	{
		Continuer();
		// Escape adds the pause scene on top of the game; continuer is expected to remove it and
		// to lock and hide the cursor again.
		Jouer("key Escape");
		Assert.Equal("SampleScene, esc", Scenes);

		Jouer("click continuer");
		Assert.Equal("SampleScene", Scenes);
		Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
		Assert.False(Cursor.visible);

		Jouer("key Escape", "click menu_principale");
		Assert.Equal("start", Scenes);
	}
}
