/*
 * Holds the queen's conversations as eight tables, one per pollen quota. Start fills them, and
 * gestion_de_dialogue reads them when its own Start picks a table from the saved quota, so they
 * must be built before that runs. Each key names a node. Its array holds the queen's line first,
 * then one to three replies, each written as shown text, a slash, and the key of the next node.
 * Reaching the key fin ends the conversation instead of looking up a node.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class dialogue : MonoBehaviour
{
		/// <summary>
		/// Chosen when the saved quota is 0, at the start of a new game. The number in each field
		/// name is the quota that gestion_de_dialogue.fin stores once that conversation ends, and
		/// the table used at each quota is the next one in this list.
		/// </summary>
		public Hashtable dialogue100;
		public Hashtable dialogue200;
		public Hashtable dialogue400;
		public Hashtable dialogue800;
		public Hashtable dialogue1500;
		public Hashtable dialogue3000;
		public Hashtable dialogue6000;
		public Hashtable dialogue12000;
		void Start()
		{
				dialogue100 = new Hashtable();
				// Hashtable.Add throws on a repeated key, so each node name may appear only once
				// per table. Reply targets must match a key's spelling exactly, because lookup is
				// by exact string.
				dialogue100.Add("debut",new string[]{"Tiens, te voila toi! Je vois que Madame a ses ailes!","Oui, je sais, j'ai trop la classe/silence","Oui Madame./silence"});
				// Only replies are split on the slash, so the queen's line in the first slot may
				// run over several sentences and contain any character.
				dialogue100.Add("silence",new string[]{"Silence! Insolente! la moindre des choses, c'est que tu m'écoute en silence quand je te parle! Quand je pense tout ce que tu as mangé... Maintenant il est temps que tu payes ta dette."
																																			,"Quoi?! Mais c'est normal.../place","Pas de soucis, si il faut aider.../travail"});
				dialogue100.Add("place",new string[]{"Ce qui est normale surtout c'est que quand la reine parle, l'ouvrièere ferme sa gueule.","euh.../travail"});
				// Every path here passes through travail. The defiant branch loops among enguele,
				// enguele2 and ok until a reply routes to fin.
				dialogue100.Add("travail",new string[]{"Mouai, commence par te rendre utile en allant me chercher 100 polènes. Quand tu les aura trouvé, ramène les à la ruche. Clic gauche sur fleur pour prendre le polene et clique droit pour le manger. Clic gauche sur la ruche a la fin." ,"Oui madame/fin","je suis pas ta servante/enguele"});
				dialogue100.Add("enguele",new string[]{"Quoi?! J'ai pas bien entendue...","t'as de la merde dans les oreilles grognasse?/enguele2","non rien j'y vais/ok"});
				dialogue100.Add("enguele2",new string[]{"Tu agis bizarement, je te conseille de ne pas oublier ta place!!","Je t'en foutrait moi des places!!/enguele","c'est bon désolé, j'y vais/ok"});
				dialogue100.Add("ok",new string[]{"Bien je préfère ca, ne me remanque jamais de respect misérable ouvrière.","oui magestée/fin","non mais tu me respecte putin de courge!/enguele"});
				dialogue100.Add("fin",new string[]{"bonne route","aurevoir/fin"});
				// debut and silence both funnel into continue. From there the conversation ends,
				// or detours through engueule, enguele2 and ok, and every path reaches fin without
				// a loop.
				dialogue200 = new Hashtable();
				dialogue200.Add("debut",new string[]{"Bien tu as fait ton boulot. Il faut dire aussi que 100 polènes on ne peut pas vraimant parler d'une tache difficile.","Oui, c'est vrais c'était fastoche./silence","Et avec ton gros cul tu aurais fait mieu?/silence"});
				dialogue200.Add("silence",new string[]{"Je me souviens pas t'avoir dit que tu pouvais l'ouvrir","ah pardon/continue","euh.../continue"});
				dialogue200.Add("continue",new string[]{"va falloir mettre les bouché double, ramène moi 200 polènes","Oui majesté/fin","Va falloir me demander ca plus poliment/engueule"});
				dialogue200.Add("engueule",new string[]{"Je n'ai pas à être polie, je suis la reine!","Pardon votre majesté, je cour me mettre au travail/fin","Bah tu vas changer tes habitude pétasse/enguele2"});
				dialogue200.Add("enguele2",new string[]{"Quoi?! J'ai pas bien entendue...","Ca va, ca va, j'ai compris, j'y vais/ok"});
				dialogue200.Add("ok",new string[]{"Apprend à obéir en fermant ta gueule, ouvrière","Oui majesté/fin"});

				// Apology and insult branches can cycle through silence, pardon, merde and
				// pardon2. Only the first reply of bien closes the conversation.
				dialogue400 = new Hashtable();
				dialogue400.Add("debut",new string[]{"Enfin! C'est pas trop top! On est très loin de ce qu'on est en droit d'attendre d'une ouvrière!","Quoi?! Mais je t'emmerde, pourquoi tu vas pas attendre un peu plus loin connasse?/silence","Mille pardon majestée, je fait de mon mieu./silence"});
				dialogue400.Add("silence",new string[]{"Ca suffit les jérémiades!! Tu t'imagines qu'on s'amuse là! Tu sais combien de tes soeurs sont mortes de faim cette nuit?","Désolé, je ne savais pas.../pardon","En quoi ca me conserne?/merde"});
				dialogue400.Add("pardon",new string[]{"Les excuses ca va pas suffir ma ptite! Tu crois que c'est ca qui va sauver tes petites soeur? Ah, si seulement tu étais un peu moins égoistes...","Je suis désolée, je vous jure, je fais de mon mieu.../pardon2","Je ne suis pas égoiste!/silence"});
				dialogue400.Add("merde",new string[]{"Une chance que tes prédécésseuses n'aient pas pensé de la même magnère, j'aurai préféré que tu meur de faim toi aussi à la place d'une autre qui soit meilleur.","non c'est pas ce que je voulais dire, désolé majestée.../pardon","En attendant c'est comme ca, t'es niké. Moi nn plus je suis pas emballé par la situation./silence"});
				dialogue400.Add("pardon2",new string[]{"Je m'attends à plus d'effort de ta pare, là tu ne fais que parler.","Je vais vous ramener 400 polènes, majesté./bien","je t'ai déjà dit que j'étai désolé, qu'est ce qui t'échappe poufiasse?/merde"});
				dialogue400.Add("bien",new string[]{"C'est le moins que tu puisses faire, dépèche toi!","Oui majesté/fin","Faut vraimant que tu revois tes manière princesse de mes couilles/merde"});

				// Four-element arrays, as in merde and merde3, fill the third reply button. The
				// only way out runs through punission1, punission2 and punission3 in that order,
				// and each of them can fall back to merde.
				dialogue800 = new Hashtable();
				dialogue800.Add("debut",new string[]{"Je vois que tu as ramené 400 polènes, comme quoi quand on te rappelle ta place tu te sore enfin les doigs du cul.","Oui majesté, je ne suis qu'une ouvrière et il est bon de me le rappeller/silence","Quoi?! C'est quoi ce bordel? je vais gentillement faire de mon mieu et c'est comme ca que tu me parles!/silence"});
				dialogue800.Add("silence",new string[]{"Je constate surtout que tu sais toujours pas fermer ta gueule comme une bonne petite ouvrière quand ta reine ne parle.","Pardon majesté, pardon.../punission1","euh... Non mais là si tu continues, reine ou pas reine ca va male finir hein?/merde"});
				dialogue800.Add("punission1",new string[]{"Tu n'espère quand même pas t'en sortir avec de simple excuse?","je ne vois pas ce que je peux faire d'autres/merde","je suis a vous majesté, je ferais ce que vous voudrez/punission2"});
				dialogue800.Add("punission2",new string[]{"Ta reine a décidé qu'en punission de ton insolence abominable et de ta fénéentise qui a déjà couté la vie à nombre de tes soeurs, tu dervais travailler deux fois plus que les autres à partir de maintenant.","Quoi?! 2 fois plus! Mais c'est pas juste! Je suis pas plus responsable que les autres!/merde","Bien Majesté, je ne vis que pour vous servir./punission3"});
				dialogue800.Add("punission3",new string[]{"C'est le moins que tu puisses faire pour compenser le fardeau que tu es.","Oui ma reine/fin","aaaaaah! allez tous vous faire foutre!!/merde"});
				// Two replies here lead to the same node, so the buttons differ only in their
				// text.
				dialogue800.Add("merde",new string[]{"Alors en plus tu vois quelque chose à redire?","Un peu connasse/merde2","carrément, non mais ca va pas?/merde2","Non, pardon.../punission1"});
				dialogue800.Add("merde2",new string[]{"Je n'arrives pas à comprendre, je n'arrive pas à comprendre que tu sois aussi stupide...","c'est toi qui est stupide!/merde3","vous etes horible, cela n'a rien à voir avec mon intelligence/merde3"});
				dialogue800.Add("merde3",new string[]{"C'est pourtant pas compliqué à comprendre. Je suis la reine et tu n'est qu'une ouvrière, je parle, tu ferme ta gueule et tu obéis. c'est à ca que tu sers et celement à ca.","Quoi?! Mais qu'est ce que c'est que ce délire/merde","c'est pas une raison pour être horible comme ca!/merde","Ah...oui, c'est vrais. Pardon./punission1"});

				// Every branch either climbs merde, merde2 and merde3 or drops to attend, which is
				// the only node that routes to fin.
				dialogue1500 = new Hashtable();
				dialogue1500.Add("debut",new string[]{"Pose le resultat de ta misérable corvée un peu plus loin, te voir me débecte." ,"T'es pas un sex symbole non plus poufiasse./silence","Oui majestée/silence"});
				dialogue1500.Add("silence",new string[]{"Qu'est ce que t'attend pour bouger ton cul?!","La marée, morue/merde","Je, je me dépèche.../attend"});
				dialogue1500.Add("merde",new string[]{"Oh?...On fait toujours sa courge de service? On se donne de l'importance pour oublier qu'on est là que pour aller chercher le polène?","C'est toujours mieu que de glander et de cracher sur tout le monde/merde2","P...Pardon, je suis désolé de faire ma courge de service/attend"});
				dialogue1500.Add("merde2",new string[]{"Personne ne s'interresse à ce que tu penses, ton petit cervau atrofié d'ouvrière n'est bon qu'a reconnaitre des fleurs.","et le tiens? Il est bon à quoi? à pare à casser les couilles de tout le monde./merde3","c'est vrais, j'oublie ma place, désolé/attend"});
				dialogue1500.Add("merde3",new string[]{"Oh pardon c'est vrais, j'ai peut être été un peu injuste. Tu n'as pas un cervau atrofié d'ouvrière, tu es juste une erreur de la nature en faite.","Laisse la nature tranquile. Ca me dépasse qu'on puisse être aussi suffisante./merde","Non! Non! Je ne suis pas une erreur!/attend","Pitié, arrétez, dites moi juste ce que vous voulez.../attend"});
				dialogue1500.Add("attend",new string[]{"Oh pied Groniasse! Ouvre tes petites oreilles de larbine. Je veux 1500 polène!! Allez, ouste, bouge tes petites fesses et magne toi.","Oui ma reine, je me dépèche/fin","Seigneur! donnez moi une arme!/merde"});

				dialogue3000 = new Hashtable();
				// All three opening replies lead to silence, and a bracketed reply is shown and
				// handled like any other. dessente2 is the only exit; its other reply sends the
				// player back to silence.
				dialogue3000.Add("debut",new string[]{"Comment!! Que 1500 polène?! C'est tout!!","Pardon, pardon ma reine.../silence","Mais putin on était d'accord pour 1500!/silence","[Ne rien dire]/silence"});
				dialogue3000.Add("silence",new string[]{"Tu pourais au moins avoir la décence de pas te faire remarquer en plus. Germaine, ta grande soeur vient de ramener 3000 polène.","Je ne savais pas/dessente1","pardons, vous ne m'aviez pas parlé de 3000 polène.../dessente1","faudrais peut être traviller ta communication arriérée!/dessente1"});
				dialogue3000.Add("dessente1",new string[]{"et nia nia nia, et nia nia nia, et je savais paaaaas... et je suis une grosse cruche d'ouvrière qui sait pas compté...","2ans d'age mentale comme d'habitude.../silence","que voulez vous majesté?/dessente2","pardon majesté, je fais de mon mieu pour vous servir/dessente2"});
				dialogue3000.Add("dessente2",new string[]{"va me chercher 3000 polène maintenant, et sans raller ni faire ton interressante comme à chaque fois. J'en ai mare de te voir glander et te pleindre.","oui majesté, je vous obéi comme toujours/fin","pffffff/silence"});
				// Runs from debut through suite, suite2 and suite3 to fin. A refusal at any step
				// goes to merde, and both of its replies return to suite2.
				dialogue6000 = new Hashtable();
				dialogue6000.Add("debut",new string[]{"Tu arrive un peu tard...","Comment ca?/suite","j'arrive quand je veux/suite"});
				dialogue6000.Add("suite",new string[]{"Ta petite soeur Eloise est morte. Caroline va bientot mourir aussi à moins qu'on ait assez de polene pour lui faire son médicament.","ah merde, il faut combien de polène?/suite2","Je m'en fout/merde"});
				dialogue6000.Add("suite2",new string[]{"Il en faut 6000. Sinon elle moura. Seras tu capable de faire ton travail ou dois - je déjà demander qu'on la dévore?","Je vais trouver les 6000 polène majesté/suite3","faites la bouffer, c'est trop de boulot/merde"});
				dialogue6000.Add("suite3",new string[]{"Ne me fais pas trop attendre la vie d'une miserable larve ouvrière ne me conserne pas.","bien majesté j'y cour/fin","non, elle vous conserne pas, sauf pour la bouffe et le polène dans le future./merde"});
				dialogue6000.Add("merde",new string[]{"c'est vrais que vous n'êtes toutes que de la viande. Mais je dois valoriser mon investissement.","pfffff/suite2","oui majesté/suite2"});

				// A straight line from debut to suite4: suite and suite2 each offer two replies to
				// one node. Nodes with one reply leave the other two buttons showing a dot, which
				// the choice handlers ignore.
				dialogue12000 = new Hashtable();
				dialogue12000.Add("debut",new string[]{"Bien 6000 polènes c'est pas mal pour aujourd'hui","Avez vous des nouvelles de Caroline?/suite"});
				dialogue12000.Add("suite",new string[]{"Qui?... Ah oui, l'ouvrière? Il faut que tu amène 6000 polène pour qu'on lui fasse le médicament","et le polène que je viens d'amener?/suite2","je viens de vous l'apporter majesté./suite2"});
				dialogue12000.Add("suite2",new string[]{"Non, celui ci est pour faire ma gellé royale, il est pour ma consomation personnelle.","Quoi?! C'ets pour le médicament de Caroline, vous n'avez pas le droit!/suite3","Majesté, Caroline a besoin de son médicament./suite3"});
				dialogue12000.Add("suite3",new string[]{"Les besoins de la réine sont bien plus important que ceux d'une vulguère ouvrière, je ne pense pas que tu ais quelque chose à dire dans ta situation.","comment ca?/suite4"});
				dialogue12000.Add("suite4",new string[]{"Si tu avais amenné 12000 polène elle aurait eu ses 6000 polène pour son médicament après que j'ai pris ma pare.","Bien, je vais chercher les 12000 polènes/fin"});
		}

	// Update is called once per frame
	void Update()
	{
	}
}
