/*
 * Returns French display text for integer keys through five lookup methods, each with its own
 * numbering: biorhythm readings; account, licensing and input messages; achievement texts; main
 * menu and daily prediction labels; and general zodiac and numerology labels. Each method is a
 * single switch that fills a local string and returns it. No state is shared between calls, so
 * they can be made in any order or repeatedly. A key with no case gives the four-letter text
 * "null" rather than a null reference. Some entries carry markup tags that the component
 * displaying them must render.
 */
using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// All lookups are public instance methods that read no fields, so every instance of this component
/// returns the same string for the same key, and the class holds no data beyond the literals in its
/// switches.
/// </summary>
public class language_french : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}




/// <summary>
/// Biorhythm texts are laid out in sections. Keys 0 and 1 are level labels, 2 to 6 describe general
/// state, and 7 is the trend heading with trend phrases 8 to 11. Keys 12, 26 and 43 are the
/// physical, emotional and intellectual headings, each followed by its own block of advice (13–25,
/// 27–42, 44–57). Key 58 is a unit word. For example, no = 9 falls in the trend block and returns
/// the phrase for a rapidly worsening curve.
/// </summary>
public string LoadTextBiorithms(int no)
{
	// Starting from "null" means the returned value is never a null reference, so a caller that
	// needs to detect a missing key must compare against that text.
	string temp = "null";
	// Each case assigns and breaks, with no fall-through, so every key maps to exactly one
	// literal.
	switch (no) 
	{
	case 0:
		temp = "Critique";
		break;
	case 1:
		temp="Moyenne";
		break;
	case 2:
		// Keys 2 to 6 run from best to worst, so a larger key here means a worse state: 2 is very
		// good and 6 is bad.
		temp="Votre état de santé est momentanément très bon.";
		break;
	case 3:
		temp="Votre état de santé est momentanément bon.";
		break;
	case 4:
		temp="Votre état de santé est momentanément modéré.";
		break;
	case 5:
		temp="Votre état de santé est momentanément médiocre.";
		break;
	case 6:
		temp="Votre état de santé est momentanément mauvais.";
		break;
	case 7:
		temp="Tendance";
		break;
	case 8:
		// The four trend phrases alternate direction and speed: 8 is worse, 9 is worse quickly, 10
		// is better and 11 is better quickly.
		temp="Cela devient pire.";
		break;
	case 9:
		temp="Cela empire rapidement.";
		break;
	case 10:
		temp="Cela s'améliore.";
		break;
	case 11:
		temp="Cela s'améliore rapidement.";
		break;
	case 12:
		// Physical block: the heading sits at 12 and its messages at 13 to 25. The heading text
		// matches key 26 of LoadTextMain, but the two methods keep separate numbering.
		temp="Physique";
		break;
	case 13:
		temp="Votre efficacité est élevée. Utilisez-le !";
		break;
	case 14:
		temp="Votre forme et votre motivation s’accroissent. Vous n'êtes plus un téléphage.";
		break;
	case 15:
		temp="Physiquement, vous avez eu une journée critique hier. Pour tout ce qui est intense, vous feriez mieux d'attendre un jour de plus.";
		break;
	case 16:
		temp="Si vous avez planifié de grandes activités physiques pour aujourd'hui, vous feriez mieux de les reporter au lendemain. Détendez-vous !";
		break;
	case 17:
		temp="Vous n'êtes toujours pas exactement en forme. Soyez patient, vous le serez bientôt !";
		break;
	case 18:
		temp="Lentement, votre vitalité s’accroit. Soutenez-le avec un exercice léger.";
		break;
	case 19:
		temp="Vous vous sentez fatigué et épuisé. Évitez de vous exercer.";
		break;
	case 20:
		temp="Vous êtes en très bonne forme physique. Au lieu de le gaspiller, allez faire un jogging ou une promenade.";
		break;
	case 21:
		temp="Reposez-vous. Il peut être utile d'économiser de l'énergie pour les prochains jours.";
		break;
	case 22:
		temp="Ne vous fatiguez pas aujourd'hui ! Mieux pour se détendre que de trop forcer.";
		break;
	case 23:
		temp="Aujourd'hui, vous vous sentez vaincu et vous préférez rester allongé toute la journée. Si vous pouvez l'arranger, pourquoi ne pas le faire ?";
		break;
	case 24:
		// Same sentence as key 17, held as a separate literal, so editing one leaves the other
		// unchanged.
		temp="Vous n'êtes toujours pas exactement en forme. Soyez patient, vous le serez bientôt !";
		break;
	case 25:
		temp="Votre énergie semble avoir disparu. Vous vous sentez sans énergie.";
		break;
	case 26:
		// Emotional block: the heading is at 26 and its messages at 27 to 42.
		temp="Émotionnel";
		break;
	case 27:
		temp="Vous êtes sur un niveau émotionnel « élevé » aujourd'hui. Vous n’avez aucun problème avec d’autres personnes et vous êtes très demandé.";
		break;
	case 28:
		temp="Vous êtes équilibré et dans un équilibre émotionnel. Mêlez à la foule ; c'est facile de rencontrer des gens aujourd'hui.";
		break;
	case 29:
		temp="Vous vous sentez bien et vous êtes de bonne humeur. Et ça ira encore mieux !";
		break;
	case 30:
		temp="Il y a encore des séquelles de la journée difficile d’hier. Détendez-vous à la maison et reportez une date à demain.";
		break;
	case 31:
		temp="Aujourd'hui, votre baromètre d'émotions saute du plus haut au plus bas. Prenez votre temps et buvez une tasse de thé ; demain est un autre jour.";
		break;
	case 32:
		// The two literals are joined with +, and the leading space of the second part keeps the
		// sentences apart in the returned string.
		temp="Maintenant, vous pouvez voir la lumière au bout du tunnel. Le temps de s'apitoyer sur soi-même est terminé."+
				" Il ne reste plus qu'un obstacle à surmonter.";
		break;
	case 33:
		temp="Il y aura de la lumière au bout du tunnel ! Restez dans sa coquille n’est pas très amusant.";
		break;
	case 34:
		temp="Reculez, si vous le pouvez. Évitez de contacter des personnes avec qui vous avez des projets,"+
				" car vous ne ferez pas la meilleure impression.";
		break;
	case 35:
		temp="Vous voulez vous cacher dans le coin le plus éloigné. Si vous pouvez l'arranger, faites-le parce que vous allez passer une mauvaise journée.";
		break;
	case 36:
		temp="Vous êtes d’humeur égale et harmonieux. Profitez-en aussi longtemps que vous le pouvez.";
		break;
	case 37:
		temp="Vous n'êtes pas sûr de vos émotions. Toute bonne chose a une fin.";
		break;
	case 38:
		temp="À l'intérieur, vous ressentez de l'agitation. Vous n'êtes pas sûr de vos émotions et avez des doutes sur vous-même.";
		break;
	case 39:
		temp="Dépression émotionnelle ? Pas étonnant. Vos émotions vous tirent de haut en bas.";
		break;
	case 40:
		temp="Vous vous sentez perturbé et agité. Ne planifiez aucune décision basant sur le cœur dans les prochains jours.";
		break;
	case 41:
		temp="Vous êtes nerveux ou incertain, ou vous sentez un vide intérieur - c'est comme ça en ce moment.";
		break;
	case 42:
		// Same sentence as key 35, held separately, so a change to one must be repeated in the
		// other to keep them alike.
		temp="Vous voulez vous cacher dans le coin le plus éloigné. Si vous pouvez l'arranger, faites-le parce que vous allez passer une mauvaise journée.";
		break;
	case 43:
		// Intellectual block: the heading is at 43 and its messages at 44 to 57, the last advice
		// keys in this method.
		temp="Intellectuel";
		break;
	case 44:
		temp="Vous êtes rapide à la répartie et voyez tout très clairement. Vous reconnaissez les erreurs à un stade précoce.";
		break;
	case 45:
		temp="Votre intellect et votre sens de la décision sont admirables. Les casse-têtes ne sont pas un problème pour vous.";
		break;
	case 46:
		temp="Maintenant, vos compétences intellectuelles s'améliorent. Si vous devez effectuer un travail qui nécessite beaucoup de concentration, il est bon de le faire dans les dix prochains jours.";
		break;
	case 47:
		temp="Avez-vous un examen aujourd'hui ? Oh mon Dieu ! J'espère que vous pourrez le répéter. Vos idées s’embrouillent.";
		break;
	case 48:
		temp="Si vous devez prendre des décisions importantes, attendez quelques jours si vous le pouvez - vous verrez alors beaucoup plus clairement.";
		break;
	case 49:
		temp="Même si vous n'avez pas accompli grand-chose au cours des derniers jours, calmez-vous - vous pouvez vous rattraper dans les meilleurs jours à venir.";
		break;
	case 50:
		temp="Élaboration des résolutions ? Même si vous le pouviez faire, vous feriez mieux de le faire plus tard.";
		break;
	case 51:
		temp="Vous pouvez terminer des tâches exigeantes sans effort de concentration important. Vous avez beaucoup de bonnes idées.";
		break;
	case 52:
		temp="Vous pensez logique ? Aucun problème ! Il suffit de terminer les tâches en attente à temps pour que vous n'ayez pas à les faire lorsque la situation empire…";
		break;
	case 53:
		temp="Espérons que vous avez terminé toutes les tâches difficiles - vous pouvez les réduire en une seconde aujourd'hui.";
		break;
	case 54:
		temp="Vous ne pouvez pas vous concentrer aujourd'hui. Vos idées s’embrouillent.";
		break;
	case 55:
		temp="Vous êtes irrésolu et ne savez pas par où commencer. Il suffit de commencer - n'importe où !";
		break;
	case 56:
		temp="La période de créativité est terminée. Votre cerveau est en mode veille.";
		break;
	case 57:
		temp="Vous passez ces jours sans aucun plan ni but. De plus, vos réactions laissent beaucoup à désirer.";
		break;
	case 58:
		// A plain lowercase word with no number in it; any count shown with it has to come from
		// the caller.
		temp="jours";
		break;
	// Any key outside 0 to 58, including negative values, lands here and yields "null".
	default:
		temp = "null";
		break;
	}
	return temp;
}

/// <summary>
/// Messages for email entry, connection and server errors, name checks, device hand-over prompts,
/// licensing, subscriptions and ad gating, under keys 0 to 40. The texts only describe rules such
/// as the three-character minimum at 8, 14 and 17; nothing here checks input. For example, no = 4
/// returns the prompt asking for a valid email.
/// </summary>
public string LoadTextNew(int no)
{
	string temp = "null";
	switch (no) 
	{
	case 0:
		temp = "Global";
		break;
	case 1:
		temp = "Conclusion d'exportation";
		break;
	case 2:
		temp="Enrer email";
		break;
	case 3:
		temp="Veuillez entrer votre email.";
		break;
	case 4:
		temp="Veuillez entrer un email valide.";
		break;
	case 5:
		temp="Vous n’êtes probablement pas connecté à Internet.";
		break;
	case 6:
		temp="Notre serveur éprouve présentement des problèmes. Veuillez réessayer ultérieurement.";
		break;
	case 7:
		temp="Veuillez entrer le nom et l'anniversaire.";
		break;
	case 8:
		temp="Votre nom doit comporter au moins 3 caractères.";
		break;
	case 9:
		// Keys 9 to 13 form one family of hand-over prompts, each ending with a colon so a name
		// can follow. Key 39 belongs to the same family even though it sits outside this range.
		temp="Merci de donner le Manette sans fil DUALSHOCK®4 à:";
		break;
	case 10:
		temp="Merci de donner la télécommande à:";
		break;
	case 11:
		temp="Merci de donner la souris à:";
		break;
	case 12:
		temp="Merci de donner le téléphone à:";
		break;
	case 13:
		temp="Merci de donner la tablette à:";
		break;
	case 14:
		temp="Votre prénom doit comporter au moins 3 caractères.";
		break;
	case 15:
		temp="Plus de tests amusants";
		break;
	case 16:
		temp="Test:";
		break;
	case 17:
		temp="Votre texte doit comporter au moins 3 caractères.";
		break;
	case 18:
		temp="Abonnez-vous à notre newsletter.";
		break;
	case 19:
		// Keys 19, 28 and 29 wrap their opening clause in a <color=red> pair. The tags must stay
		// balanced within each literal, because the string is returned whole and rendered as is.
		temp="<color=red> Nous avons besoin d'un accès internet </color> pour vérifier si il s'agit d'un téléchargement légitime. Cela ne durera que quelques secondes et ne sera possible qu'une fois. Activer internet et cliquez sur « ok » ou cliquez sur « x » pour quitter. Désolé du désagrément, mais il est nécessaire en raison de la piraterie.";
		break;
	case 20:
		temp="Il semble que vous n'avez pas une licence valide pour exécuter cette application ! Si vous avez déjà payé pour cela, contactez-nous à<color=red>(support@mailbox.example)</color> pour résoudre ce problème, sinon, vous pouvez payer PayPal.";
		break;
	case 21:
		// The trial length is fixed in the text: 5 days here and 3 days at key 40. Neither number
		// is read from anywhere else in this class.
		temp="Gratuit pour 5 jours.";
		break;
	case 22:
		temp="Restez Lite !";
		break;
	case 23:
		temp="Abonnez-vous !";
		break;
	case 24:
		temp="Achetez-le !";
		break;
	case 25:
		temp="Multijoueur";
		break;
	case 26:
		temp="(Annuler à tout moment)";
		break;
	case 27:
		temp="(Garder pour toujours)";
		break;
	case 28:
		temp="<color=red>Nous avons besoin d'un accès Internet</color> pour activer et montrer les annonces. Activez Internet et cliquez sur 'ok' ou cliquez sur 'x' pour quitter. Internet est nécessaire dans la version Lite, mise à niveau pour désactiver les annonces.";
		break;
	case 29:
		temp="<color=red> Nous avons besoin d'un accès Internet </color> pour vérifier l'état de votre abonnement. Activez Internet et cliquez sur 'ok' ou cliquez sur 'x' pour quitter.";
		break;
	case 30:
		temp="Pour continuer à utiliser cette application, veuillez cliquer sur la 'touche play' pour regarder une annonce. Cela se produit parce que cette version Lite est offerte gratuitement.";
		break;
	case 31:
		temp="On dirait que vous n'êtes pas connecté à Internet. Internet est nécessaire pour les annonces. Veuillez-vous connecter et cliquez sur la 'touche recharger'.";
		break;
	case 32:
		temp="Ou cliquez sur la 'touche acheter' pour voir notre tarification.";
		break;
	case 33:
		// Headers 33 to 35 and step lists 36 to 38 cover three platforms in the same order, so
		// header 33 + k pairs with steps 36 + k. Each header ends in <br>, so when the two are
		// joined the steps start on a new line.
		temp="<color=red>Annuler l'abonnement Android :</color><br>";
		break;
	case 34:
		temp="<color=red>Annuler l'abonnement iOS :</color><br>";
		break;
	case 35:
		temp="<color=red>Annuler l'abonnement Mac :</color><br>";
		break;
	case 36:
		// Steps are numbered inline and separated with <br> tags rather than newline characters.
		temp="1) Ouvrez Google Play Store.<br>2) Appuyez sur 'Menu' puis sur 'Abonnements'<br>3) Appuyez sur l'abonnement que vous souhaitez annuler.<br>4) Appuyez sur 'Annuler l'abonnement'.";
		break;
	case 37:
		temp="1) Lancez l'application Paramètres.<br>2) Appuyez sur iTunes & App Store.<br>3) Appuyez sur votre ID Apple.<br>4) Appuyez sur Afficher ID Apple.<br>5) Entrez le mot de passe de votre ID Apple.<br>6) Appuyez sur Abonnements.<br>7) Appuyez sur l'Abonnement que vous souhaitez annuler. <br>8) Appuyez sur Annuler l'abonnement.";
		break;
	case 38:
		temp="1) Ouvrez iTunes sur votre Mac.<br>2) Allez dans la section Store de votre bibliothèque musicale.<br>3) Cliquez sur le lien Comptes dans la colonne de droite.<br>4) Connectez-vous, si nécessaire.<br>5) Faites défiler vers le bas jusqu'à l'en-tête Paramètres et cliquez sur Gestion à côté d'Abonnements.<br>6) Trouvez l'abonnement que vous souhaitez annuler et appuyez sur Modifier.<br>7) Appuyez sur Annuler Abonnement.";
		break;
	case 39:
		temp = "Merci de donner le Manette sans fil à:";
		break;
	case 40:
		temp = "Gratuit pour 3 jours.";
		break;
	// Keys above 40 or below 0 return "null".
	default:
		temp = "null";
		break;
	}
	return temp;
}

/// <summary>
/// Achievement texts come in title and description pairs: achievement k has its title at 2k and its
/// description at 2k + 1, for k from 0 to 10. For example, k = 3 gives key 6, the zodiac beginner
/// title, and key 7, its description about reading one zodiac entry. Key 22 is the unlock banner.
/// </summary>
public string LoadTextAchiev(int no)
{
	string temp = "null";
	switch (no) 
	{
	case 0:
		temp = "Couleur d’anniversaire";
		break;
	case 1:
		temp = "En savoir plus sur la couleur de ton anniversaire.";
		break;
	case 2:
		temp = "Signe chinois";
		break;
	case 3:
		temp = "En savoir plus sur votre signe chinois.";
		break;
	case 4:
		temp = "Abatteur d'arbres";
		break;
	case 5:
		temp = "Apprenez de quel arbre vous êtes dérivé.";
		break;
	case 6:
		temp = "Débutant zodiaque";
		break;
	case 7:
		temp = "Lire une information sur le zodiaque.";
		break;
	case 8:
		temp = "Maître du zodiaque";
		break;
	case 9:
		temp = "Lire toutes les infos sur le signe du zodiaque.";
		break;
	case 10:
		temp = "Débutant en Numérologie";
		break;
	case 11:
		temp = "Lire un rapport de numérologie.";
		break;
	case 12:
		temp = "Maître en numérologie";
		break;
	case 13:
		temp = "Lire tous les rapports de numérologie.";
		break;
	case 14:
		temp = "Chercheur d'âme";
		break;
	case 15:
		temp = "Utilisez l'outil de correspondance et découvrez votre compatibilité zodiac.";
		break;
	case 16:
		temp = "Vérificateur de compagnon";
		break;
	case 17:
		// Counts such as "5 fois" at 17 and 21 are only part of the text; the thresholds that
		// unlock these achievements are not kept here.
		temp = "Utilisez l'outil de marieur 5 fois.";
		break;
	case 18:
		temp = "Futur apprenant";
		break;
	case 19:
		temp = "Lire votre horoscope annuel.";
		break;
	case 20:
		temp = "Observateur de prédiction";
		break;
	case 21:
		temp = "Consultez les prévisions quotidiennes 5 fois.";
		break;
	case 22:
		temp = "TROPHÉE DÉBLOQUÉE";
		break;
	// Keys past 22, and negative keys, return "null".
	default:
		temp = "null";
		break;
	}
	return temp;
}

/// <summary>
/// Main menu and daily prediction labels. Keys 0 to 5 are the menu entries and 6 to 10 are short
/// prompts and notices. Key 11 is the sign question, followed by the twelve signs 12 to 23 in the
/// usual zodiac order starting with Aries. Keys 24 to 34 cover the daily prediction and birth
/// screens. Keys 35 to 42 have no case and return "null", as does anything past 47.
/// </summary>
public string LoadTextMain(int no)
{
	string temp = "null";
	switch (no) 
	{
	case 0:
		temp = "Prédictions quotidiennes";
		break;
	case 1:
		temp = "Horoscope annuel";
		break;
	case 2:
		temp = "Matchmaker";
		break;
	case 3:
		temp = "Numérologie";
		break;
	case 4:
		temp = "Infos sur le zodiaque";
		break;
	case 5:
		temp = "Plus...";
		break;
	case 6:
		temp = "Aucun nom";
		break;
	case 7:
		temp = "Voulez-vous quitter l'app?";
		break;
	case 8:
		temp = "La prochaine fois que vous chargez cette application, elle sera en plein écran. Fermez et rechargez pour la voir.";
		break;
	case 9:
		temp = "La prochaine fois que vous chargez cette application, elle fonctionnera en tant que fenêtre. Fermez et rechargez pour la voir.";
		break;
	case 10:
		temp = "Veuillez entrer quelque chose dans ce champ, il ne peut pas être vide.";
		break;
	case 11:
		temp = "Quel est votre signe du zodiaque?";
		break;
	case 12:
		// Sign index s from 0 to 11 maps to key 12 + s; for example, s = 4 gives 16, the lion
		// sign.
		temp = "Bélier";
		break;
	case 13:
		temp = "Taureau";
		break;
	case 14:
		temp = "Gémeaux";
		break;
	case 15:
		temp = "Cancer";
		break;
	case 16:
		temp = "Lion";
		break;
	case 17:
		temp = "Vierge";
		break;
	case 18:
		temp = "Balance";
		break;
	case 19:
		temp = "Scorpion";
		break;
	case 20:
		temp = "Sagittaire";
		break;
	case 21:
		temp = "Capricorne";
		break;
	case 22:
		temp = "Verseau";
		break;
	case 23:
		temp = "Poissons";
		break;
	case 24:
		// Key 24 repeats the heading text of key 0 and pairs with the description at 25.
		temp = "Prédictions quotidiennes";
		break;
	case 25:
		temp = "Prévoyez votre performance physique, émotionnelle et intellectuelle concernant aujourd'hui, " +
				"demain ou après-demain. Ces prédictions sont basées sur des diagrammes de biorythme.";
		break;
	case 26:
		// The three cycle names 26 to 28 and the three day labels 29 to 31 are separate runs. A
		// cycle index c from 0 to 2 selects 26 + c, and a day offset d from 0 (today) to 2 selects
		// 29 + d.
		temp = "Physique";
		break;
	case 27:
		temp = "Émotionnelle";
		break;
	case 28:
		temp = "Intellectuelle";
		break;
	case 29:
		temp = "Aujourd'hui";
		break;
	case 30:
		temp = "Demain";
		break;
	case 31:
		temp = "Après-demain";
		break;
	case 32:
		temp = "Entrez votre date de naissance afin de trouver vos numéros personnels. Prévoyez votre avenir, découvrez plus" +
				" sur vos parcours de vie, vos talents et vos défis.";
		break;
	case 33:
		temp = "Informations sur la naissance";
		break;
	case 34:
		temp = "Entrez votre date de naissance pour savoir votre signe chinois, votre couleur et arbre de naissance.";
		break;
	case 43:
		// Player labels come in upper case (43, 44) and mixed case (45, 46), each as singular then
		// plural.
		temp = "JOUEUR";
		break;
	case 44:
		temp = "JOUEURS";
		break;
	case 45:
		temp = "Joueur";
		break;
	case 46:
		temp = "Joueurs";
		break;
	case 47:
		temp = "Naissance:";
		break;
	// Reached by every unlisted key, including the gap 35 to 42.
	default:
		temp = "null";
		break;
	}
	return temp;
}



/// <summary>
/// General labels for the zodiac, compatibility, help, birth date entry and numerology screens,
/// numbered 0 to 136 and then 209 to 212. Keys 137 to 208 have no case and return "null". Several
/// words recur under different keys, such as day, month and year at 102 to 104 and again at 134 to
/// 136, so the key a caller picks decides which literal it gets.
/// </summary>
public string LoadTextUniv(int no)
{
	string temp = "null";
	switch (no) 
	{
	case 0:
		temp = "Sauvegarder et quitter?";
		break;
	case 1:
		temp = "Mon signe du Zodiaque est:";
		break;
	case 2:
		temp = "Mon amant/ami est:";
		break;
	case 3:
		temp = "Explication";
		break;
	case 4:
		temp = "du";
		break;
	case 5:
		temp = "Résultat:";
		break;
	case 6:
		// The "about" headings 6 to 17 follow a grouped order, not the order of LoadTextMain 12 to
		// 23. Aries, Leo and Sagittarius come first, then Taurus, Virgo and Capricorn, then
		// Gemini, Libra and Aquarius, then Cancer, Scorpio and Pisces. So a sign's position
		// differs between the two methods: Leo is 16 there but 7 here.
		temp = "À propos du Bélier";
		break;
	case 7:
		temp = "À propos du Lion";
		break;
	case 8:
		temp = "À propos du Sagittaire";
		break;
	case 9:
		temp = "À propos du Taureau";
		break;
	case 10:
		temp = "À propos du Vierge";
		break;
	case 11:
		temp = "À propos du Capricorne";
		break;
	case 12:
		// This literal ends with a space, which is returned as part of the text.
		temp = "À propos du Gémeaux ";
		break;
	case 13:
		temp = "À propos du Balance";
		break;
	case 14:
		temp = "À propos du Verseau";
		break;
	case 15:
		temp = "À propos du Cancer";
		break;
	case 16:
		temp = "À propos du Scorpion";
		break;
	case 17:
		temp = "À propos du Poissons";
		break;
	case 18:
		temp = "Aide:";
		break;
	case 19:
		temp = "L'astrologie est utilisée pour donner des conseils sur le matchmaking par l'intermédiaire " +
				"de signes, horoscope, analyse des signes du zodiaque et numérologie.";
		break;
	case 20:
		temp = "COMMENT L'UTILISER:<br>Il suffit de cliquer sur l'écran et de choisir les choses " +
				"que vous voulez voir. Cliquez sur les flèches pour continuer" +
				" ou revenir en arrière, ou sur l'icône d'Acceuil pour revenir au menu principal.";
		break;
	case 21:
		temp = "Dans certains cas, vous devez entrer du texte ou des chiffres." +
				" Un clavier virtuel apparaîtra sur l'écran vous permettant d'entrer " +
				"votre texte.";
		break;
	case 22:
		temp = "À propos...";
		break;
	case 23:
		temp = "Relation";
		break;
	case 24:
		temp = "hors de";
		break;
	case 25:
		temp = "Sexe";
		break;
	case 26:
		temp = "Amour";
		break;
	case 27:
		temp = "Vie";
		break;
	case 28:
		temp = "Argent";
		break;
	case 29:
		temp = "Santé";
		break;
	case 30:
		temp = "Horoscope 2019";
		break;
	case 31:
		temp = "Zodiaque";
		break;
	case 32:
		temp = "Informations générales";
		break;
	case 33:
		temp = "À propos de l'amour";
		break;
	case 34:
		temp = "À propos de la santé";
		break;
	case 35:
		temp = "J'aime / Je n'aime pas";
		break;
	case 36:
		temp = "Problèmes / Solutions";
		break;
	case 37:
		temp = "Influence des planètes";
		break;
	case 38:
		temp = "Votre Symbole";
		break;
	case 39:
		temp = "Votre Couleur";
		break;
	case 40:
		temp = "Votre Pierre d'étoile";
		break;
	case 41:
		temp = "Personnes célèbres";
		break;
	case 42:
		temp = "Montrer tout!";
		break;
	case 43:
		// The planet names 43 to 52 form a block of ten, unlike the twelve-entry sign blocks
		// around them. The planet at 43 is a different key from the month at 91.
		temp = "Mars";
		break;
	case 44:
		temp = "Le Soleil";
		break;
	case 45:
		temp = "Jupiter";
		break;
	case 46:
		temp = "Vénus";
		break;
	case 47:
		temp = "Mercure";
		break;
	case 48:
		temp = "Saturne";
		break;
	case 49:
		temp = "Uranus";
		break;
	case 50:
		temp = "La Lune";
		break;
	case 51:
		temp = "Pluton";
		break;
	case 52:
		temp = "Neptune";
		break;
	case 53:
		// Symbols 53 to 64 follow the same grouped order as the headings 6 to 17, so heading 6 + i
		// and symbol 53 + i name the same sign. For example, i = 2 gives 8, the Sagittarius
		// heading, and 55, the bow and arrow. Colours 65 to 76 and stones 77 to 88 are further
		// blocks of twelve.
		temp = "Bélier";
		break;
	case 54:
		temp = "Lion";
		break;
	case 55:
		temp = "Arc et Flèche";
		break;
	case 56:
		temp = "Taureau";
		break;
	case 57:
		temp = "Vierge";
		break;
	case 58:
		temp = "Capricorne";
		break;
	case 59:
		temp = "Jumeaux";
		break;
	case 60:
		temp = "Balance";
		break;
	case 61:
		temp = "Eau";
		break;
	case 62:
		temp = "Cancer";
		break;
	case 63:
		temp = "Scorpion";
		break;
	case 64:
		temp = "Poisson";
		break;
	case 65:
		temp = "Rouge";
		break;
	case 66:
		temp = "Doré";
		break;
	case 67:
		temp = "Pourpre profond";
		break;
	case 68:
		temp = "Rose";
		break;
	case 69:
		temp = "Vert et Brun Foncé";
		break;
	case 70:
		temp = "Marron";
		break;
	case 71:
		temp = "Jaune";
		break;
	case 72:
		temp = "Bleu et Vert pâle";
		break;
	case 73:
		temp = "Turquoise";
		break;
	case 74:
		temp = "Argenté";
		break;
	case 75:
		temp = "Rouge Foncé";
		break;
	case 76:
		temp = "Vert Glauque";
		break;
	case 77:
		temp = "Diamant";
		break;
	case 78:
		temp = "Rubis Rouge";
		break;
	case 79:
		temp = "Topaze";
		break;
	case 80:
		temp = "Émeraude";
		break;
	case 81:
		temp = "Sardonyx";
		break;
	case 82:
		temp = "Onyx Noir";
		break;
	case 83:
		temp = "Agate de mousse";
		break;
	case 84:
		temp = "Saphir";
		break;
	case 85:
		temp = "Turquoise";
		break;
	case 86:
		temp = "Nacré";
		break;
	case 87:
		temp = "Opale";
		break;
	case 88:
		temp = "Pierre de lune";
		break;
	case 89:
		// Month m from 1 to 12 maps to key 88 + m; for example, m = 3 gives 91.
		temp = "JANVIER";
		break;
	case 90:
		temp = "FÉVRIER";
		break;
	case 91:
		temp = "MARS";
		break;
	case 92:
		temp = "AVRIL";
		break;
	case 93:
		temp = "MAI";
		break;
	case 94:
		temp = "JUIN";
		break;
	case 95:
		temp = "JUILLET";
		break;
	case 96:
		temp = "AOÛT";
		break;
	case 97:
		temp = "SEPTEMBRE";
		break;
	case 98:
		temp = "OCTOBRE";
		break;
	case 99:
		temp = "NOVEMBRE";
		break;
	case 100:
		temp = "DÉCEMBRE";
		break;
	case 101:
		temp = "Veuillez entrer votre date de naissance:";
		break;
	case 102:
		temp = "Jour";
		break;
	case 103:
		temp = "Mois";
		break;
	case 104:
		temp = "Année";
		break;
	case 105:
		// The ranges in 105 to 107 are only prompt text; this method enforces no bound.
		temp = "Écrivez de 1 à 31";
		break;
	case 106:
		temp = "Écrivez de 1 à 12";
		break;
	case 107:
		temp = "Écrivez de 1910 à 2019";
		break;
	case 108:
		// Numerology section: 108 to 113 are section titles, and 114 to 127 are result lead-ins
		// that end before any number.
		temp = "Numéro de chemin de vie";
		break;
	case 109:
		temp = "Numéro du jour de naissance";
		break;
	case 110:
		temp = "Numéros de défi";
		break;
	case 111:
		temp = "Cycles de Pinacle";
		break;
	case 112:
		temp = "Cycles de période";
		break;
	case 113:
		temp = "Cycle de l’année personnelle";
		break;
	case 114:
		temp = "Votre chemin de vie est";
		break;
    case 115:
		// Ordinal lead-ins are consecutive: challenge k (1 to 4) is 114 + k, pinnacle k (1 to 4)
		// is 118 + k and period k (1 to 3) is 122 + k. For example, the 2nd pinnacle is 120.
		temp = "Le 1er défi est";
		break;
	case 116:
		temp = "Le 2ème défi est";
		break;
	case 117:
		temp = "Le 3ème défi est";
		break;
	case 118:
		temp = "Le 4ème défi est";
		break;
	case 119:
		temp = "Le 1er Pinacle est";
		break;
	case 120:
		temp = "Le 2ème Pinacle est";
		break;
	case 121:
		temp = "Le 3ème Pinacle est";
		break;
	case 122:
		temp = "Le 4ème Pinacle est";
		break;
	case 123:
		temp = "La 1ère période est";
		break;
	case 124:
		temp = "La 2ème période est";
		break;
	case 125:
		temp = "La 3ème période est";
		break;
	case 126:
		temp = "Votre année personnelle est";
		break;
	case 127:
		temp = "Votre numéro de jour de naissance est";
		break;
	case 128:
		temp = "Anniversaire:";
		break;
	case 129:
		temp = "Entrez votre date de naissance:";
		break;
	case 130:
		temp = "Votre Arbre";
		break;
	case 131:
		temp = "Couleur de naissance";
		break;
	case 132:
		temp = "Signe chinois";
		break;
	case 133:
		temp = "Détails:";
		break;
	case 134:
		temp = "Jour";
		break;
	case 135:
		temp = "Mois";
		break;
	case 136:
		temp = "Année";
		break;
	case 209:
		// The profile labels sit at 209 to 212, well past the other keys, and each puts a space
		// before the colon, as French typography does.
		temp = "Nom :";
		break;
	case 210:
		temp = "Prénom :";
		break;
	case 211:
		temp = "Naissance :";
		break;
	case 212:
		temp = "Genre :";
		break;
	// Catches every unlisted key, including the whole range 137 to 208 and any negative value, and
	// returns "null".
	default:
		temp = "null";
		break;
	}
	return temp;
}



}
