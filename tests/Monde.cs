/*
 * Plays the game scene that Exemple.Jeu builds, using held axes, clicks and waits, and checks the
 * bee's position, the model's angles, the gauges and the scenes. A wait runs seconds / 0.02
 * frames, so an axis held at 1, at speed 1, moves the bee one unit a second. Jauge reads an
 * image's width, which the asserts treat as 200 for a full stat.
 */
using UnityEngine;
using Xunit;

public class Recolte : Partie
{
	[Fact]
	public void UneChargePleineRameneeALaRucheOuvreLeDialogue()
	{
		Continuer();
		// The first flower lies one unit ahead, so one second of flight reaches it, and a left
		// click there harvests.
		Jouer("axis Vertical 1", "wait 1", "axis Vertical 0", "mouse 0", "wait 0.02");
		Assert.Equal(100, Jauge("menu_polene"), 1);
		Assert.Equal(196, Jauge("menu_energie"), 0);

		// The second flower is one unit further on; a second harvest brings the pollen gauge to
		// 200 while the game scene stays loaded.
		Jouer("axis Vertical 1", "wait 1", "axis Vertical 0", "mouse 0", "wait 0.02");
		Assert.Equal(200, Jauge("menu_polene"), 1);
		Assert.Equal("SampleScene", Scenes);

		// The hive is at z 3, so the next second of flight reaches it with the full load, and the
		// dialogue replaces the game.
		Jouer("axis Vertical 1", "wait 1");
		Assert.Equal("dialogue", Scenes);
	}

	[Fact]
	public void UneFleurToxiqueBlesseNeDonneRienAvantDeRepousserEtLaMortSuit()
	{
		// With santee_max 30, the flower's toxique of 20 leaves 10 health, and 200 × 10 / 30 gives
		// the expected 200/3.
		Continuer("santee_max", 30);
		Abeille.position = Un<Collider>("fleur toxique").transform.position;
		Jouer("mouse 0", "wait 0.02");
		Assert.Equal(100, Jauge("menu_polene"), 1);
		Assert.Equal(200 / 3f, Jauge("menu_santee"), 0);

		Jouer("mouse 0", "wait 0.02");
		Assert.Equal(100, Jauge("menu_polene"), 1);
		Assert.Equal(200 / 3f, Jauge("menu_santee"), 0);

		Jouer("wait 10", "mouse 0");
		Assert.Equal("mort", Scenes);
	}

	[Fact]
	public void LeClicDroitMangeDuPolenePourDeLEnergie()
	{
		Continuer("energie_max", 10);
		Abeille.position = new Vector3(0, 0, 1);
		// The first right click finds no pollen; after the harvest, one right click moves 20 off
		// the pollen gauge and 20 onto the energy gauge.
		Jouer("mouse 1", "mouse 0", "wait 0.02");
		Assert.Equal(100, Jauge("menu_polene"), 1);
		Assert.Equal(160, Jauge("menu_energie"), 1);

		Jouer("mouse 1", "wait 0.02");
		Assert.Equal(80, Jauge("menu_polene"), 1);
		Assert.Equal(180, Jauge("menu_energie"), 1);
	}
}

public class Vol : Partie
{
	[Fact]
	public void LesAxesDeplacentLAbeilleSelonLaCameraEtLeModeleSIncline()
	{
		Continuer();
		// Ninety frames of Mouse X at 1 turn the view 90°, one degree a frame, so forward turns
		// from +z to +x, and one second of Vertical moves the bee one unit along x.
		Jouer("axis Mouse X 1", "wait 1.8", "axis Mouse X 0", "axis Vertical 1", "wait 1");
		Assert.Equal(1, Abeille.position.x, 1);
		Assert.Equal(0, Abeille.position.z, 2);
		Assert.True(Jauge("menu_energie") < 200);
		Transform modele = Un<DeplacementAbeille>().abeille.transform;
		Assert.Equal(10, modele.localEulerAngles.x, 1);

		// After that turn, right points to -z; sideways flight covers half a unit a second, and
		// the model rolls to between -30° and -20°, read as 330 to 340.
		Jouer("axis Vertical 0", "axis Horizontal 1", "wait 1");
		Assert.Equal(-0.5, Abeille.position.z, 1);
		Assert.InRange(modele.localEulerAngles.z, 330, 340);

		Jouer("axis Horizontal 0", "wait 0.5");
		Assert.Equal(0, modele.localEulerAngles.x);
		Assert.Equal(0, modele.localEulerAngles.z);
	}

	[Fact]
	public void SousUnQuartDEnergieLAbeilleSEvanouitEtPeutEnMourir()
	{
		Continuer("energie_max", 1);
		Jouer("axis Vertical 1", "wait 8");

		Assert.Equal(150, Jauge("menu_santee"), 1);
		Assert.InRange(Jauge("menu_energie"), 90, 100);

		Abeille.position = Un<Collider>("fleur toxique").transform.position;
		Jouer("mouse 0", "wait 3");
		Assert.Equal(10, Jauge("menu_santee"), 1);

		Jouer("wait 2.5");
		Assert.Equal("mort", Scenes);
	}
}

public class Regard : Partie
{
	[Fact]
	public void LaSourisTourneLaVueEtEchapLibereLeCurseur()
	{
		Continuer();
		// A hundred frames of Mouse Y would pitch the view 100°, but it is expected to stop 60°
		// upward, read as 300; ten frames of Mouse X then yaw it 10°.
		Jouer("axis Mouse Y 1", "wait 2", "axis Mouse Y 0", "axis Mouse X 1", "wait 0.2");
		Vector3 vue = Un<Camera>().transform.localEulerAngles;
		Assert.Equal(300, vue.x, 2);
		Assert.Equal(10, vue.y, 2);
		Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

		Jouer("key Escape");
		Assert.Equal(CursorLockMode.None, Cursor.lockState);
		Assert.True(Cursor.visible);

		Jouer("mouse 1");
		Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
		Assert.False(Cursor.visible);
	}
}

public class Frelon : Partie
{
	[Fact]
	public void LeFrelonRodePuisPiqueLAbeilleUneFoisParSeconde()
	{
		Continuer();
		Transform frelon = Un<enemie>().transform;
		Vector3 depart = frelon.position;
		// Over two seconds alone, the hornet is expected to move, but to stay within 0.55 of its
		// start.
		Jouer("wait 2");
		Assert.InRange(Vector3.Distance(depart, frelon.position), 0.01f, 0.55f);

		// Set on the hornet's start, the bee is expected to take one sting of 10 within 0.9 s
		// (gauge near 180) and a second one by 1.6 s (near 160).
		Abeille.position = depart;
		Jouer("wait 0.9");
		Assert.InRange(Jauge("menu_santee"), 178, 184);

		Jouer("wait 0.7");
		Assert.InRange(Jauge("menu_santee"), 158, 166);
	}
}

public class Promeneur : Partie
{
	[Fact]
	public void LePromeneurBlesseCeQuIlPercuteUneFoisParSeconde()
	{
		Continuer();
		Transform promeneur = Un<promeneur>().transform;
		Abeille.position = promeneur.position;
		Jouer("wait 0.04");
		Assert.InRange(Jauge("menu_santee"), 178, 184);

		// Physics sends OnCollisionEnter only when a pair starts to touch, so the bee leaves and
		// comes back to make a new contact; within a second, that contact does no new harm.
		Abeille.position = new Vector3(10, 0, 10);
		Jouer("wait 0.02");
		Abeille.position = promeneur.position;
		Jouer("wait 0.04");
		Assert.InRange(Jauge("menu_santee"), 178, 184);

		Abeille.position = new Vector3(10, 0, 10);
		Jouer("wait 1");
		Abeille.position = promeneur.position;
		Jouer("wait 0.04");
		Assert.InRange(Jauge("menu_santee"), 158, 166);
	}
}
