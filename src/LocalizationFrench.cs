public class LocalizationFrench : Localization
{
	/// <summary>
	/// Fills the shared mText table inherited from Localization with the French strings, one slot
	/// per eMenu value. Each slot is found by casting the enum to int, so every eMenu member used
	/// here must map to an index inside mText. Running Prepare again rewrites the same slots, so
	/// repeated calls give the same result.
	/// </summary>
	public static void Prepare()
	{
		// Each line replaces whatever an earlier language or call left in that slot. The last
		// assignment to a slot is the one that shows.
		mText[(int)eMenu.SERVICE] = "Gère un service auto et tune les voitures.";
		// GAME_PLAN is set with = before the += lines below. Because of that, calling Prepare
		// twice rebuilds the text from scratch instead of appending a second copy.
		mText[(int)eMenu.GAME_PLAN] = "Tu aimes les voitures? Tu aimes en prendre soin?";
		// += joins the pieces with nothing between them. Any space or line break wanted between
		// sentences or list items has to be inside the strings themselves. For example, "soin?"
		// followed by "Lavage" comes out as "soin?Lavage".
		mText[(int)eMenu.GAME_PLAN] += "Lavage, nettoyage, cirage, changement de peinture, réparations: satisfais tous les désirs de tes clients!";
		mText[(int)eMenu.GAME_PLAN] += "Achète des voitures d'occasion, répare-les pour les revendre ensuite.";
		mText[(int)eMenu.GAME_PLAN] += "Tu veux gagner plus? Suis les Tendances et pimpe les voitures avant de les revendre.";
		mText[(int)eMenu.GAME_PLAN] += "Nouveaux spoilers? Peinture spéciale? Ou peut-être la personnalisation du moteur?";
		mText[(int)eMenu.GAME_PLAN] += "Avec Car Mechanic Manager tout ça devient possible!";
		mText[(int)eMenu.GAME_PLAN] += "Caractéristiques du jeu:";
		// The feature list lines are appended in this order, and the text shows them in the same
		// order.
		mText[(int)eMenu.GAME_PLAN] += "- 8 modèles de voitures";
		mText[(int)eMenu.GAME_PLAN] += "- 5 types de bâtiments";
		mText[(int)eMenu.GAME_PLAN] += "- 14 types de services";
		mText[(int)eMenu.GAME_PLAN] += "- 40 niveaux d'amélioration";
		mText[(int)eMenu.GAME_PLAN] += "- 37 Missions spéciales à réaliser";
		mText[(int)eMenu.GAME_PLAN] += "- système des Tendances changeantes";
		mText[(int)eMenu.GAME_PLAN] += "- plus d'un million de combinaisons visuelles des voitures";
		mText[(int)eMenu.GAME_PLAN] += "- possibilités illimitées du développement de ton entreprise";
		mText[(int)eMenu.GAME_PLAN] += "- achat de panneaux d'affichage et location d'espaces publicitaires";
		// A single comma-separated string. Keep the commas if the entries are meant to stay
		// separate.
		mText[(int)eMenu.KEYWORDS] = "voitures, réparation, garage, personnalisation, cabine de peinture, rénovation, mécanicien, simulate";
		mText[(int)eMenu.UPDATE] = "Téléchargement";
		// %v is a literal token inside the text. Keep it unchanged when editing the wording, since
		// the string carries it for a value to be put in its place.
		mText[(int)eMenu.OFFER] = "Offre: $ %v";
		mText[(int)eMenu.OFFER_WAIT] = "J`attends l`offre…";
		mText[(int)eMenu.CAR_TRENDS] = "Tendances";
		// Same %v token as the offer text. Rewording must keep exactly one %v.
		mText[(int)eMenu.CAR_TRENDS_NEW] = "Nouvelle tendance pour: %v";
		mText[(int)eMenu.FIX] = "Voiture";
		mText[(int)eMenu.FIX_DONE] = "Ordre terminé";
		mText[(int)eMenu.SELL] = "Vends";
		mText[(int)eMenu.TREND_MATCH] = "Conforme à la tendance:";
		mText[(int)eMenu.BUY] = "Achète";
		mText[(int)eMenu.LVL_UP] = "Améliore";
		mText[(int)eMenu.OPTIONS] = "Options";
		mText[(int)eMenu.DIAMONDS] = "Diamants";
		mText[(int)eMenu.AUTHORS] = "Auteurs";
		mText[(int)eMenu.ORIGINAL_IDEA] = "Éditeur";
		mText[(int)eMenu.WE] = "Ensemble";
		mText[(int)eMenu.SOUND_MUSIC] = "Musique";
		mText[(int)eMenu.SOUND_SOUNDS] = "Sons";
		mText[(int)eMenu.THANKS] = "Remerciements spéciaux";
		mText[(int)eMenu.TEXT_1] = "Macadam";
		mText[(int)eMenu.TEXT_2] = "Clotûre";
		// Carries the %v token for the level value. Keep it when translating.
		mText[(int)eMenu.LVL] = "Niveau requis: %v";
		mText[(int)eMenu.GOOGLE_PLAY] = "Google Play";
		mText[(int)eMenu.AD_INFO] = "De temps en temps, la publicité sera affichée dans le jeu. Pour chaque spot publicitaire, tu recevras un diamant en récompense.";
		mText[(int)eMenu.AD_INFO_QUESTION] = "Veux-tu regarder la publicité et recevoir un Diamant supplémentaire?";
		mText[(int)eMenu.RESTORE] = "Restitue les achats";
		mText[(int)eMenu.DISCONNECT] = "Disconnecte";
		mText[(int)eMenu.CONNECT] = "Connecte";
		mText[(int)eMenu.DISCONNECT_BANNERS] = "Disconnecte la publicité";
		mText[(int)eMenu.RECOMMENDED] = "Jeux recommandés";
		mText[(int)eMenu.FULL_SCREEN] = "Écran entier";
		mText[(int)eMenu.PLAYERS] = "Joueurs";
		mText[(int)eMenu.PLAYER_ADD] = "Ajouter joueur";
		mText[(int)eMenu.LAND] = "Terrain";
		mText[(int)eMenu.LAND_AD] = "Panneau publicitaire";
		mText[(int)eMenu.LAND_NO_AD] = "Tu dois d`abord acheter un Panneau publicitaire";
		mText[(int)eMenu.LAND_AD_NOT] = "Actuellement, il n`y a aucune olffre!";
		mText[(int)eMenu.LEVEL] = "Niveau";
		// Has two distinct tokens, %v1 and %v2, with the \n escape between them giving a line
		// break. Both tokens and the break must stay. The order of the two tokens can change only
		// if the sentence still reads correctly.
		mText[(int)eMenu.LEVEL_REQUIRE] = "Exigé:  %v1\nNiveau %v2";
		mText[(int)eMenu.GARAGE] = "Garage";
		mText[(int)eMenu.GARAGE_ENGINE] = "Moteur";
		mText[(int)eMenu.GARAGE_FRAME] = "Châssis";
		mText[(int)eMenu.GARAGE_WHEELS] = "Roues";
		mText[(int)eMenu.GARAGE_ELECTRIC] = "Électricité";
		mText[(int)eMenu.WASHER] = "Lave-voiture";
		mText[(int)eMenu.WASHER_WASH] = "Lavage";
		mText[(int)eMenu.WASHER_CLEAN] = "Nettoyage";
		mText[(int)eMenu.WASHER_POLISH] = "Cirage";
		mText[(int)eMenu.GLOSS] = "Vernissage carrosserie";
		mText[(int)eMenu.GLOSS_COLOR] = "Couleur";
		mText[(int)eMenu.GLOSS_DETAIL] = "Détails";
		mText[(int)eMenu.GLOSS_ENGRAVING] = "Gravure";
		mText[(int)eMenu.TUNING] = "Tuning";
		mText[(int)eMenu.TUNING_ENGINE] = "Moteur";
		mText[(int)eMenu.TUNING_FRAME] = "Suspension";
		mText[(int)eMenu.TUNING_DISK] = "Jantes";
		mText[(int)eMenu.TUNING_WINGS] = "Ailerons";
		mText[(int)eMenu.OFFICE] = "Bureau";
		mText[(int)eMenu.OFFICE_PARKING] = "Parking";
		mText[(int)eMenu.OFFICE_ENTRY] = "Entrée";
		mText[(int)eMenu.OFFICE_ORDERS] = "Ordres";
		mText[(int)eMenu.OFFICE_MARKET] = "Bourse";
		mText[(int)eMenu.OFFICE_LICENSES] = "Licences";
		mText[(int)eMenu.OFFICE_TRENDS] = "Tendances";
		mText[(int)eMenu.OFFICE_SHOP] = "Achète";
		mText[(int)eMenu.OFFICE_ACHIEVEMENT] = "Réussite";
		mText[(int)eMenu.OFFICE_ACHIEVEMENTS] = "Réussites";
		mText[(int)eMenu.ADV] = "Publicité";
		mText[(int)eMenu.TASK] = "Tâche";
		mText[(int)eMenu.TASKS] = "Tâches";
		mText[(int)eMenu.INFO_1] = "Choisis une voiture et fais tous les Services nécessaires!";
		mText[(int)eMenu.INFO_2] = "Achète une voiture, répare-la et modernise. Vends avec le gain maximal!";
		mText[(int)eMenu.INFO_3] = "Achète des Licences pour réparer plus de types de voitures!";
		mText[(int)eMenu.INFO_4] = "Suis les Tendances et modernise tes voitures pour les vendre au plus cher!";
		mText[(int)eMenu.INFO_5] = "Développe ton entreprise pour gagner de plus en plus!";
		mText[(int)eMenu.INFO_6] = "Gagne des Réussites et reçois des Diamants en récompense!";
		mText[(int)eMenu.INFO_7] = "Information sur la Publicité!";
		mText[(int)eMenu.INFO_8] = "Exécute les Tâches et gagne des Diamants supplémentaires!";
		// Series names are kept as proper names and are not translated. The licence achievement
		// texts further down repeat several of them, so renaming one here means changing those
		// too.
		mText[(int)eMenu.GARAGE_SERIES_1] = "Caronado";
		mText[(int)eMenu.GARAGE_SERIES_2] = "Giant";
		mText[(int)eMenu.GARAGE_SERIES_3] = "Aisan";
		mText[(int)eMenu.GARAGE_SERIES_4] = "Stratos";
		mText[(int)eMenu.GARAGE_SERIES_5] = "Vector";
		mText[(int)eMenu.GARAGE_SERIES_6] = "Vulcan";
		mText[(int)eMenu.GARAGE_SERIES_7] = "Olsen";
		mText[(int)eMenu.GARAGE_SERIES_8] = "Sceo";
		mText[(int)eMenu.GARAGE_SERIES_9] = "Revton";
		mText[(int)eMenu.NEXT] = "Activités à exécuter:";
		mText[(int)eMenu.MESSAGE_WASHED] = "La voiture doit être lavée!";
		mText[(int)eMenu.MESSAGE_TASK] = "Veux-tu vraiment exécuter cette tâche?";
		mText[(int)eMenu.MESSAGE_BUY] = "Veux-tu vraiment acheter cette voiture?";
		mText[(int)eMenu.MESSAGE_SELL] = "Veux-tu vraiment vendre cette voiture?";
		mText[(int)eMenu.MESSAGE_ADV] = "Choisis-tu vraiment cette Publicité?";
		mText[(int)eMenu.MESSAGE_PARKING] = "Veux-tu vraiment supprimer le parking?";
		mText[(int)eMenu.MESSAGE_QUIT] = "Veux-tu vraiment sortir du jeu?";
		mText[(int)eMenu.MESSAGE_FB_LOGIN] = "Veux-tu te connecter à Facebook pour présenter tes réussites ou inviter tes amis au jeu.";
		mText[(int)eMenu.MESSAGE_FB_LOGOUT] = "Veux-tu te disconnecter de Facebook?";
		mText[(int)eMenu.MESSAGE_GP_LOGIN] = "Veux-tu te connecter à Google Play pour suivre tes réussites par rapport à celles des autres?";
		mText[(int)eMenu.MESSAGE_GP_LOGOUT] = "Veux-tu te disconnecter de Google Play?";
		mText[(int)eMenu.MESSAGE_GC_LOGIN] = "Veux-tu te connecter à Game Center pour suivre tes réussites par rapport à celles des autres?";
		mText[(int)eMenu.MESSAGE_GC_LOGOUT] = "Veux-tu te disconnecter de Game Center?";
		mText[(int)eMenu.MESSAGE_NO_ADS] = "Veux-tu disconnecter toute la publicité du jeu?";
		mText[(int)eMenu.MESSAGE_RESTORE] = "Veux-tu restituer les affaires achétées antérieurement?";
		// The inner quotes are escaped with \" so they appear in the text around the %v value
		// without ending the C# string.
		mText[(int)eMenu.MESSAGE_LAND_DEL] = "Veux-tu vraiment supprimer \"%v\"?";
		mText[(int)eMenu.MESSAGE_LAND_BUY_AD] = "Tu n`as pas de Panneau publicitaire disponible!";
		mText[(int)eMenu.MESSAGE_LAND_FREE_SPACE] = "Tu n`as pas de place disponible pour le Panneau publicitaire. Augmente le terrain pour acheter plus de Panneaux publicitaires.";
		mText[(int)eMenu.MESSAGE_LAND_FULL] = "Tu n`as pas de place. Essaye de déplacer les bâtiments. Tu peux aussi supprimer le parking ou agrandir le terrain.";
		mText[(int)eMenu.MESSAGE_PARKING_DEL] = "Tu ne peux pas supprimer le parking quand une voiture y stationne!";
		mText[(int)eMenu.MESSAGE_NEW_TASK] = "Une nouvelle Tâche est accessible dans le Bureau. Vérifie en échange de quoi, tu peux gagner des Diamants supplémentaires.";
		mText[(int)eMenu.MESSAGE_NEW_TREND] = "Nouvelles tendances sont apparues. Vérifie ce qui est le plus recherché maintenant par les clients.";
        mText[(int)eMenu.MESSAGE_NEW_NAME] = "Un joueur portant ce nom existe déjà!";
		mText[(int)eMenu.REQUEST_MESSAGE] = "Je t`invite à jouer ce jeu!";
		mText[(int)eMenu.REQUEST_TITLE] = "Invite tes amis au jeu!";		
		mText[(int)eMenu.ACHIEVEMENT_1] = "Le meilleur résultat";
		mText[(int)eMenu.ACHIEVEMENT_1_1] = "Gagne";
		// The *_1 / *_2 pairs below hold a short label and a progress sentence. The second of each
		// pair carries %v where present, so keep that token in those lines.
		mText[(int)eMenu.ACHIEVEMENT_1_2] = "On a gagne: %v";
		mText[(int)eMenu.ACHIEVEMENT_2] = "Cumule les Points";
		mText[(int)eMenu.ACHIEVEMENT_2_1] = "On a cumulé les Points: %v";
		mText[(int)eMenu.ACHIEVEMENT_3] = "Achète des Bâtiments";
		mText[(int)eMenu.ACHIEVEMENT_3_1] = "On a acheté des Bâtiments: %v";
		mText[(int)eMenu.ACHIEVEMENT_4] = "Fais une Amélioration";
		mText[(int)eMenu.ACHIEVEMENT_4_1] = "On a fait des Améliorations: %v";
		mText[(int)eMenu.ACHIEVEMENT_5] = "Achète des Services";
		mText[(int)eMenu.ACHIEVEMENT_5_1] = "On a acheté les Services: %v";
		mText[(int)eMenu.ACHIEVEMENT_6] = "Achète des Licences";
		mText[(int)eMenu.ACHIEVEMENT_6_1] = "On a acheté les Licences: %v";
		mText[(int)eMenu.ACHIEVEMENT_7] = "Termine les Tâches";
		mText[(int)eMenu.ACHIEVEMENT_7_1] = "On a terminé les Tâches: %v";
		mText[(int)eMenu.ACHIEVEMENT_8] = "Loue la Publicité";
		mText[(int)eMenu.ACHIEVEMENT_8_1] = "On a loué la Publicité: %v";
		mText[(int)eMenu.ACHIEVEMENT_9] = "Exécute les Ordres";
		mText[(int)eMenu.ACHIEVEMENT_9_1] = "On a exécuté les Ordres: %v";
		mText[(int)eMenu.ACHIEVEMENT_10] = "Vends les voitures";
		mText[(int)eMenu.ACHIEVEMENT_10_1] = "On a vendu les voitures: %v";
		mText[(int)eMenu.ACHIEVEMENT_11] = "Vends dans les Tendances 100%";
		mText[(int)eMenu.ACHIEVEMENT_11_1] = "On a vendu dans les Tendances 100%: %v";
		mText[(int)eMenu.ACHIEVEMENT_12] = "Répare les Roues";
		mText[(int)eMenu.ACHIEVEMENT_12_1] = "On a réparé les Roues: %v";
		mText[(int)eMenu.ACHIEVEMENT_13] = "Répare les Châssis";
		mText[(int)eMenu.ACHIEVEMENT_13_1] = "On a réparé les Châssis: %v";
		mText[(int)eMenu.ACHIEVEMENT_14] = "Répare les Moteurs";
		mText[(int)eMenu.ACHIEVEMENT_14_1] = "On a réparé les Moteurs: %v";
		mText[(int)eMenu.ACHIEVEMENT_15] = "Répare l`Électricité";
		mText[(int)eMenu.ACHIEVEMENT_15_1] = "On a réparé l`Électricité: %v";
		mText[(int)eMenu.ACHIEVEMENT_16] = "Lave les voitures";
		mText[(int)eMenu.ACHIEVEMENT_16_1] = "On a lavé les voitures: %v";
		mText[(int)eMenu.ACHIEVEMENT_17] = "Nettoye les voitures";
		mText[(int)eMenu.ACHIEVEMENT_17_1] = "On a nettoyé les voitures: %v";
		mText[(int)eMenu.ACHIEVEMENT_18] = "Cire les voitures";
		mText[(int)eMenu.ACHIEVEMENT_18_1] = "On a ciré les voitures: %v";
		mText[(int)eMenu.ACHIEVEMENT_19] = "Change de Couleur";
		mText[(int)eMenu.ACHIEVEMENT_19_1] = "On a changé de Couleur: %v";
		mText[(int)eMenu.ACHIEVEMENT_20] = "Applique des Détails";
		mText[(int)eMenu.ACHIEVEMENT_20_1] = "On a appliqué les Détails: %v";
		mText[(int)eMenu.ACHIEVEMENT_21] = "Applique des Gravures";
		mText[(int)eMenu.ACHIEVEMENT_21_1] = "On a appliqué les Gravures: %v";
		mText[(int)eMenu.ACHIEVEMENT_22] = "Modifie le Moteur";
		mText[(int)eMenu.ACHIEVEMENT_22_1] = "On a  modifié le Moteur: %v";
		mText[(int)eMenu.ACHIEVEMENT_23] = "Modifie la Suspension";
		mText[(int)eMenu.ACHIEVEMENT_23_1] = "On a modifié la Suspension: %v";
		mText[(int)eMenu.ACHIEVEMENT_24] = "Modifie les Jantes";
		mText[(int)eMenu.ACHIEVEMENT_24_1] = "On a modifié les Jantes: %v";
		mText[(int)eMenu.ACHIEVEMENT_25] = "Modifie les Ailerons";
		mText[(int)eMenu.ACHIEVEMENT_25_1] = "On a modifié les Ailerons: %v";
		// From here the achievement pairs use _1 / _2 suffixes and have no %v. These texts carry
		// no count.
		mText[(int)eMenu.ACHIEVEMENT_26_1] = "Achète le Vernissage Carrosserie";
		mText[(int)eMenu.ACHIEVEMENT_26_2] = "On a acheté le Vernissage Carrosserie";
		mText[(int)eMenu.ACHIEVEMENT_27_1] = "Achète le Tuning";
		mText[(int)eMenu.ACHIEVEMENT_27_2] = "On a acheté le Tuning";
		mText[(int)eMenu.ACHIEVEMENT_28_1] = "Achète un Sevice dans le Garage: Châssis";
		mText[(int)eMenu.ACHIEVEMENT_28_2] = "On a acheté le Service dans le Garage: Châssis";
		mText[(int)eMenu.ACHIEVEMENT_29_1] = "Achète un Sevice dans le Garage: Moteur";
		mText[(int)eMenu.ACHIEVEMENT_29_2] = "On a acheté le Service dans le Garage: Moteur";
		mText[(int)eMenu.ACHIEVEMENT_30_1] = "Achète un Service dans le Garage: Électricité";
		mText[(int)eMenu.ACHIEVEMENT_30_2] = "On a acheté le Service dans le Garage: Électricité";
		mText[(int)eMenu.ACHIEVEMENT_31_1] = "Achète un Service dans le Lave-voiture: Nettoyage";
		mText[(int)eMenu.ACHIEVEMENT_31_2] = "On a acheté le Service dans le Lave-voiture: Nettoyage";
		mText[(int)eMenu.ACHIEVEMENT_32_1] = "Achète un Service dans le Lave-voiture: Cirage";
		mText[(int)eMenu.ACHIEVEMENT_32_2] = "On a acheté le Service dans le Lave-voiture: Cirage";
		mText[(int)eMenu.ACHIEVEMENT_33_1] = "Achète un Service dans le Vernissage Carrosserie: Détails";
		mText[(int)eMenu.ACHIEVEMENT_33_2] = "On a acheté le Service dans le Vernissage Carrosserie: Détails";
		mText[(int)eMenu.ACHIEVEMENT_34_1] = "Achète un Service dans le Vernissage Carrosserie: Gravure";
		mText[(int)eMenu.ACHIEVEMENT_34_2] = "On a acheté le Service dans le Vernissage Carrosserie: Gravure";
		mText[(int)eMenu.ACHIEVEMENT_35_1] = "Achète un Service dans le Tuning: Suspension";
		mText[(int)eMenu.ACHIEVEMENT_35_2] = "On a acheté le Service dans le Tuning: Suspension";
		mText[(int)eMenu.ACHIEVEMENT_36_1] = "Achète un Service dans le Tuning:  Jantes";
		mText[(int)eMenu.ACHIEVEMENT_36_2] = "On a acheté le Service dans le Tuning: Jantes";
		mText[(int)eMenu.ACHIEVEMENT_37_1] = "Achète un Service dans le Tuning: Ailerons";
		mText[(int)eMenu.ACHIEVEMENT_37_2] = "On a acheté le Service dans le Tuning: Ailerons";
		mText[(int)eMenu.ACHIEVEMENT_38_1] = "Achète un Terrain";
		mText[(int)eMenu.ACHIEVEMENT_38_2] = "On a acheté le Terrain";
		mText[(int)eMenu.ACHIEVEMENT_39_1] = "Achète la Licence: Aisan";
		mText[(int)eMenu.ACHIEVEMENT_39_2] = "On a acheté la Licence: Aisan";
		mText[(int)eMenu.ACHIEVEMENT_40_1] = "Achète la Licence: Stratos";
		mText[(int)eMenu.ACHIEVEMENT_40_2] = "On a acheté la Licence: Stratos";
		mText[(int)eMenu.ACHIEVEMENT_41_1] = "Achète la Licence: Vector";
		mText[(int)eMenu.ACHIEVEMENT_41_2] = "On a acheté la Licence: Vector";
		mText[(int)eMenu.ACHIEVEMENT_42_1] = "Achète la Licence: Vulcan";
		mText[(int)eMenu.ACHIEVEMENT_42_2] = "On a acheté la Licence: Vulcan";
		mText[(int)eMenu.ACHIEVEMENT_43_1] = "Achète la Licence: Olsen";
		mText[(int)eMenu.ACHIEVEMENT_43_2] = "On a acheté la Licence: Olsen";
		mText[(int)eMenu.ACHIEVEMENT_44_1] = "Achète la Licence: Sceo";
		mText[(int)eMenu.ACHIEVEMENT_44_2] = "On a acheté la Licence: Sceo";
		// Task texts come in pairs: _1 is the instruction and _2 carries %v for the progress
		// value.
		mText[(int)eMenu.TASK_1_1] = "Répare la voiture";
		mText[(int)eMenu.TASK_1_2] = "On a réparé la voiture: %v";
		mText[(int)eMenu.TASK_2_1] = "Vends la voiture";
		mText[(int)eMenu.TASK_2_2] = "On a vendu la voiture: %v";
		mText[(int)eMenu.TASK_3_1] = "Vends la voiture avec la Tendance 100%";
		mText[(int)eMenu.TASK_3_2] = "Vends la voiture avec la Tendance 100%: %v";
		mText[(int)eMenu.TASK_4_1] = "Répare les Roues";
		mText[(int)eMenu.TASK_4_2] = "On a réparé les Roues: %v";
		mText[(int)eMenu.TASK_5_1] = "Répare le Châssis";
		mText[(int)eMenu.TASK_5_2] = "On a réparé le Chassis: %v";
		mText[(int)eMenu.TASK_6_1] = "Répare le Moteur";
		mText[(int)eMenu.TASK_6_2] = "On a réparé le Moteur: %v";
		mText[(int)eMenu.TASK_7_1] = "Répare l`Électricité";
		mText[(int)eMenu.TASK_7_2] = "On a réparé l`Électricité: %v";
		mText[(int)eMenu.TASK_8_1] = "Lave la voiture";
		mText[(int)eMenu.TASK_8_2] = "On a lavé la voiture: %v";
		mText[(int)eMenu.TASK_9_1] = "Nettoye la tapisserie.";
		mText[(int)eMenu.TASK_9_2] = "On a nettoyé la tapisserie: %v";
		mText[(int)eMenu.TASK_10_1] = "Cire la carrosserie";
		mText[(int)eMenu.TASK_10_2] = "On a ciré la carrosserie: %v";
		mText[(int)eMenu.TASK_11_1] = "Change de Couleur";
		mText[(int)eMenu.TASK_11_2] = "On a changé de Couleur: %v";
		mText[(int)eMenu.TASK_12_1] = "Applique un Détail";
		mText[(int)eMenu.TASK_12_2] = "On a applique le Détail: %v";
		mText[(int)eMenu.TASK_13_1] = "Applique une Gravure";
		mText[(int)eMenu.TASK_13_2] = "On a appliqué la Gravure: %v";
		mText[(int)eMenu.TASK_14_1] = "Modifie le Moteur";
		mText[(int)eMenu.TASK_14_2] = "On a modifié le Moteur: %v";
		mText[(int)eMenu.TASK_15_1] = "Modifie la Suspension";
		mText[(int)eMenu.TASK_15_2] = "On a modifié la Suspension: %v";
		mText[(int)eMenu.TASK_16_1] = "Modifie les Jantes";
		mText[(int)eMenu.TASK_16_2] = "On a modifié les Jantes: %v";
		mText[(int)eMenu.TASK_17_1] = "Modifie les Ailerons";
		mText[(int)eMenu.TASK_17_2] = "On a modifié les Ailerons: %v";
		// The ADV_*_1 names are short labels, and ADV_*_2 is the finished message for the same
		// slot index.
		mText[(int)eMenu.ADV_1_1] = "Diner Mania";
		mText[(int)eMenu.ADV_1_2] = "On a terminé la Publicité de Diner Mania";
		mText[(int)eMenu.ADV_2_1] = "CMS";
		mText[(int)eMenu.ADV_2_2] = "On a terminé la Publicité de Car Mechanic Simulator 2014";
		mText[(int)eMenu.ADV_3_1] = "Farm Fix";
		mText[(int)eMenu.ADV_3_2] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		mText[(int)eMenu.ADV_4_1] = "Truck Fix";
		mText[(int)eMenu.ADV_4_2] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		// The CMM_GUIDE strings follow the tutorial sequence by number. Their indices, not their
		// position in this method, decide which step shows which text.
		mText[(int)eMenu.CMM_GUIDE_1] = "Bienvenu au jeu Car Mechanic Manager";
		mText[(int)eMenu.CMM_GUIDE_2] = "C`est ton Bureau. Ici, tu gères différents éléments du jeu.";
		mText[(int)eMenu.CMM_GUIDE_3] = "Au début, nous devons assurer la possibilité de réparer les voitures.";
		mText[(int)eMenu.CMM_GUIDE_4] = "Dans ce lieu, tu contrôles le développement de ton entreprise. Commençons par les achats.";
		mText[(int)eMenu.CMM_GUIDE_5] = "Choisis le bâtiment Garage.";
		mText[(int)eMenu.CMM_GUIDE_6] = "Chaque chose peut être achetée avec de l`Argent ou des Diamants.";
		mText[(int)eMenu.CMM_GUIDE_7] = "Bâtiment peut être déplacé dans un lieu vide au choix.";
		mText[(int)eMenu.CMM_GUIDE_8] = "Ensuite, on pourra agrandir le terrain de l`entreprise, pour contenir plus des bâtiments.";
		mText[(int)eMenu.CMM_GUIDE_9] = "Déplace le bâtiment dans une direction choisie.";
		mText[(int)eMenu.CMM_GUIDE_10] = "Super! Touche n`importe où en dehors du bâtiment pour valider cette localisation.";
        // *_PC variants sit beside the touch wording for the same step. Edit both when changing a
        // step's meaning, so that touch and mouse players see matching instructions.
        mText[(int)eMenu.CMM_GUIDE_10_PC] = "Super! Cliquez n`importe où en dehors du bâtiment pour valider cette localisation.";
        mText[(int)eMenu.CMM_GUIDE_11] = "Vérifions ce que nous pouvons faire dans notre Garage.";
		mText[(int)eMenu.CMM_GUIDE_12] = "Commençons par le premier niveau. À chaque niveau plus haut, le travail est plus rapide et il y a de nouveaux Services.";
		mText[(int)eMenu.CMM_GUIDE_13] = "Ici, on peut agrandir le niveau de ce bâtiment.";
		mText[(int)eMenu.CMM_GUIDE_14] = "Pour l`instant, on peut réparer seulement les Roues. Pour avoir les autres Services, il faut travailler.";
		mText[(int)eMenu.CMM_GUIDE_15] = "Achetons maintenant un Parking!";
		mText[(int)eMenu.CMM_GUIDE_16] = "Parking est utile pour une plus grande quantité de voitures réparées.";
		mText[(int)eMenu.CMM_GUIDE_17] = "Nous avons déjà un Garage et un Parking - il est temps pour le premier Ordre!";
		mText[(int)eMenu.CMM_GUIDE_18] = "C`est une liste des Ordres pour réparer les voitures! Un client en attente!";
		mText[(int)eMenu.CMM_GUIDE_19] = "Dans cette voiture, il faut réparer les Roues. Chaque Service fait donne des Points pour le Niveau et de l`Argent.";
		mText[(int)eMenu.CMM_GUIDE_20] = "Dans un instant, la voiture du client sera fournie…";
		mText[(int)eMenu.CMM_GUIDE_21] = "Ça y est! Déplace la voiture dans le Garage.";
		mText[(int)eMenu.CMM_GUIDE_22] = "Au-dessus de la voiture, il y a des services disponibles maintenant. Fais le Service des Roues.";
		mText[(int)eMenu.CMM_GUIDE_23] = "Pour l`instant, ce Service est trop long. En augmentant le niveau du bâtiment, nous réduirons sensiblement cette durée!";
		mText[(int)eMenu.CMM_GUIDE_24] = "Félicitations! Le premier Service est terminé!";
		mText[(int)eMenu.CMM_GUIDE_25] = "Nous rendrons maintenant la voiture au client satisfait. Nous recevrons les premiers Points gagnés et de l`Argent.";
		mText[(int)eMenu.CMM_GUIDE_26] = "Il faut développer l`entreprise. Achetons un bâtiment suivant!";
		mText[(int)eMenu.CMM_GUIDE_27] = "Les voitures se salissent sans cesse, Lave-voiture est une idée excellente pour des bénéfices supplémentaires.";
		mText[(int)eMenu.CMM_GUIDE_28] = "Nous tout seuls pouvons acheter des voitures et les vendre ensuite.";
		mText[(int)eMenu.CMM_GUIDE_29] = "Nous pouvons transformer la voiture achetée pour gagner le plus posssible.";
		mText[(int)eMenu.CMM_GUIDE_30] = "C`est la première offre de vente, achetons!";
		mText[(int)eMenu.CMM_GUIDE_31] = "Ça va durer un instant avant que la voiture achetée soit fournie…";
		mText[(int)eMenu.CMM_GUIDE_32] = "Déplace la voiture dans le Garage.";
		mText[(int)eMenu.CMM_GUIDE_33] = "La voiture est déjà réparée, Lavons-la pour gagner davantage.";
		mText[(int)eMenu.CMM_GUIDE_34] = "Commence à laver le véhicule.";
		mText[(int)eMenu.CMM_GUIDE_35] = "Pour l`instant, c`est tout que nous pouvons faire. Ça vaut la peine d`acheter d`autres bâtiments pour profiter des Tendances en cours!";
		mText[(int)eMenu.CMM_GUIDE_36] = "Voiture Tendance sera vendue à un prix plus haut. Les Tendances sont consultables à chaque moment.";
		mText[(int)eMenu.CMM_GUIDE_37] = "Dans les Tendances, nous ne voyons que les voitures pour lesquelles nous avons les Licences.  Pour l`instant, nous voyons les infos concernant un modèle.";
		mText[(int)eMenu.CMM_GUIDE_38] = "Voyons si notre voiture est conforme à la Tendance actuelle.";
		mText[(int)eMenu.CMM_GUIDE_39] = "Plus d`éléments Tendance, plus grand gain. 100% des éléments conformes et le gain est double!";
		mText[(int)eMenu.CMM_GUIDE_40] = "Achetons maintenant une Licence suivante!";
		mText[(int)eMenu.CMM_GUIDE_41] = "Nous chosissons la Licence pour réparer la voiture Giant.";
		mText[(int)eMenu.CMM_GUIDE_42] = "Nous pouvons louer l`espace Publicitaire. C`est encore un gain supplémentaire.";
		mText[(int)eMenu.CMM_GUIDE_43] = "D`abord, nous devons acheter un Panneau publicitaire.";
		mText[(int)eMenu.CMM_GUIDE_44] = "Maintenant nous pouvons louer l`espace publicitaire.";
		mText[(int)eMenu.CMM_GUIDE_45] = "C`est la première offre. Il faut profiter de chaque possibilité de gain - louons!";
		mText[(int)eMenu.CMM_GUIDE_46] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et des Diamants.";
		mText[(int)eMenu.CMM_GUIDE_47] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et de l`Argent.";
		mText[(int)eMenu.CMM_GUIDE_48] = "Tu trouveras les statistiques exactes concernant toute la carrière. Les données sont constamment mises à jour.";
		mText[(int)eMenu.CMM_GUIDE_49] = "Tu sais déjà le nécessaire pour exercer cette activité. Bonne chance!";
		// The parenthesised CMM_GUIDE texts from here on are short action hints, separate from the
		// longer narration above.
		mText[(int)eMenu.CMM_GUIDE_50] = "(touche n`importe où pour continuer)";
        // PC counterpart of the "continue" hint. It has no parentheses, unlike the touch version.
        mText[(int)eMenu.CMM_GUIDE_50_PC] = "Cliquez n'importe où pour continuer";
		mText[(int)eMenu.CMM_GUIDE_51] = "(Marque le Bureau)";
		mText[(int)eMenu.CMM_GUIDE_52] = "(Touche ici)";
        // PC counterpart of the "touch here" hint.
        mText[(int)eMenu.CMM_GUIDE_52_PC] = "cliquez ici";
		mText[(int)eMenu.CMM_GUIDE_53] = "(Marque le Garage)";
		mText[(int)eMenu.CMM_GUIDE_54] = "(Déplace le bâtiment)";
		mText[(int)eMenu.CMM_GUIDE_55] = "(Touche n`importe ou sauf le Garage)";
        // PC counterpart of the hint about touching outside the Garage.
        mText[(int)eMenu.CMM_GUIDE_55_PC] = "(cliquez n`importe ou sauf le Garage)";
		mText[(int)eMenu.CMM_GUIDE_56] = "(Attends la remorque porte voiture)";
		mText[(int)eMenu.CMM_GUIDE_57] = "(Marque la voiture)";
		mText[(int)eMenu.CMM_GUIDE_58] = "(Saisis et déplace la voiture)";
		mText[(int)eMenu.CMM_GUIDE_59] = "(Commence le Service)";
		mText[(int)eMenu.CMM_GUIDE_60] = "(Attends la fin du Service)";
		mText[(int)eMenu.CMM_GUIDE_61] = "(Achète le bâtiment)";
		mText[(int)eMenu.CMM_GUIDE_62] = "(Achète le Parking)";
		mText[(int)eMenu.CMM_GUIDE_63] = "(Achète la Licence)";
		mText[(int)eMenu.CMM_GUIDE_64] = "(Achète la voiture)";
		mText[(int)eMenu.CMM_GUIDE_65] = "(Accepte l`Ordre)";
		mText[(int)eMenu.CMM_GUIDE_66] = "(Loue la Publicité)";
		// CMM_SPEAK lines are read as a numbered sequence of short remarks. Their numbering fixes
		// their order.
		mText[(int)eMenu.CMM_SPEAK_1] = "C`est moi.";
		mText[(int)eMenu.CMM_SPEAK_2] = "J`aime ce travail.";
		mText[(int)eMenu.CMM_SPEAK_3] = "Les voitures, c`est ma passion.";
		mText[(int)eMenu.CMM_SPEAK_4] = "Je devrais me sentir appréciée… Mais qu`est ce que j`attends?";
		mText[(int)eMenu.CMM_SPEAK_5] = "Qu`est ce que j`en ai?";
		mText[(int)eMenu.CMM_SPEAK_6] = "Ah, oui... des diplômes...";
		mText[(int)eMenu.CMM_SPEAK_7] = "Encore des diplômes... plus des diplômes...";
		mText[(int)eMenu.CMM_SPEAK_8] = "Mais... pensons...";
		mText[(int)eMenu.CMM_SPEAK_9] = "Moi et le garage - c`est OK...";
		mText[(int)eMenu.CMM_SPEAK_10] = "Nous éliminons le patron...";
		mText[(int)eMenu.CMM_SPEAK_11] = "Oui!";
		mText[(int)eMenu.CMM_SPEAK_12] = "C`est ça!";
		mText[(int)eMenu.CMM_SPEAK_13] = "Il est temps de commencer son propre business!";
		// AC_n_m_NAME and AC_n_m_DESC are assigned slot by slot. The text each slot holds is
		// exactly what is written on its line, so when editing, check the string on each line
		// rather than assuming a pattern from the key names.
		mText[(int)eMenu.AC_1_1_NAME] = "Le meilleur résultat";
		mText[(int)eMenu.AC_1_1_DESC] = "Gros Bonnet";
		// The figure inside the text is fixed wording, not a %v token. Changing the real target
		// elsewhere does not update it.
		mText[(int)eMenu.AC_1_2_NAME] = "Gagne 1 000 000 $";
		mText[(int)eMenu.AC_1_2_DESC] = "On a gagne 1 000 000 $";
		mText[(int)eMenu.AC_2_1_NAME] = "Collectionneur Acharné";
		// The same applies to every count written into these AC texts (5 000, 6, 30, 16, 7, 20,
		// 100, 50, 200, 150). They are literal text and must be edited by hand to match any goal
		// change.
		mText[(int)eMenu.AC_2_1_DESC] = "Cumule 5 000 Points";
		mText[(int)eMenu.AC_2_2_NAME] = "On a cumulé 5 000 Points";
		mText[(int)eMenu.AC_2_2_DESC] = "Constructeur Intrépide";
		mText[(int)eMenu.AC_3_1_NAME] = "Achat de 6 Bâtiments";
		mText[(int)eMenu.AC_3_1_DESC] = "On a acheté 6 Bâtiments";
		mText[(int)eMenu.AC_3_2_NAME] = "Homme à tout faire";
		mText[(int)eMenu.AC_3_2_DESC] = "Fais 30 Améliorations";
		mText[(int)eMenu.AC_4_1_NAME] = "On a fait 30 Améliorations";
		mText[(int)eMenu.AC_4_1_DESC] = "Concentré sur la Cible";
		mText[(int)eMenu.AC_4_2_NAME] = "Achète 16 Services";
		mText[(int)eMenu.AC_4_2_DESC] = "On a acheté 16 Services";
		mText[(int)eMenu.AC_5_1_NAME] = "Collectionneur";
		mText[(int)eMenu.AC_5_1_DESC] = "Achat de 7 Licences";
		mText[(int)eMenu.AC_5_2_NAME] = "On a acheté 7 Licences";
		mText[(int)eMenu.AC_5_2_DESC] = "Prêt à Tout";
		mText[(int)eMenu.AC_6_1_NAME] = "Termine 20 Tâches";
		mText[(int)eMenu.AC_6_1_DESC] = "On a terminé 20 Taches";
		mText[(int)eMenu.AC_6_2_NAME] = "Mangeur de Publicité";
		mText[(int)eMenu.AC_6_2_DESC] = "Termine 20 Publicités";
		mText[(int)eMenu.AC_7_1_NAME] = "On a terminé 20 Publicités";
		mText[(int)eMenu.AC_7_1_DESC] = "Virtuose de Services";
		mText[(int)eMenu.AC_7_2_NAME] = "Exécute 100 Ordres";
		mText[(int)eMenu.AC_7_2_DESC] = "On a exécuté 100 Ordres";
		mText[(int)eMenu.AC_8_1_NAME] = "Titan du Travail";
		mText[(int)eMenu.AC_8_1_DESC] = "Vends 100 voitures";
		mText[(int)eMenu.AC_8_2_NAME] = "On a vendu 100 voitures";
		mText[(int)eMenu.AC_8_2_DESC] = "Toujours En Vogue";
		mText[(int)eMenu.AC_9_1_NAME] = "Vends 50 voitures dans les Tendances 100%";
		mText[(int)eMenu.AC_9_1_DESC] = "On a vendu 50 voitures dans les Tendances 100%";
		mText[(int)eMenu.AC_9_2_NAME] = "Fou Vulcanisateur";
		mText[(int)eMenu.AC_9_2_DESC] = "Répare les Roues 200 fois";
		mText[(int)eMenu.AC_10_1_NAME] = "On a réparé les Roues 200 fois";
		mText[(int)eMenu.AC_10_1_DESC] = "Silencieux de Platine";
		mText[(int)eMenu.AC_10_2_NAME] = "Répare les Suspensions 200 fois";
		mText[(int)eMenu.AC_10_2_DESC] = "On a réparé les Suspensions 200 fois";
		mText[(int)eMenu.AC_11_1_NAME] = "Piston d`Or";
		mText[(int)eMenu.AC_11_1_DESC] = "Répare les Moteurs 200 fois";
		mText[(int)eMenu.AC_11_2_NAME] = "On a réparé les Moteurs 200 fois";
		mText[(int)eMenu.AC_11_2_DESC] = "Toujours avec le Courant";
		mText[(int)eMenu.AC_12_1_NAME] = "Répare l`Électricité 200 fois";
		mText[(int)eMenu.AC_12_1_DESC] = "On a réparé l`Électricité 200 fois";
		mText[(int)eMenu.AC_12_2_NAME] = "Admirateur de Bains";
		mText[(int)eMenu.AC_12_2_DESC] = "Lave 150 voitures";
		mText[(int)eMenu.AC_13_1_NAME] = "On a lavé 150 voitures";
		mText[(int)eMenu.AC_13_1_DESC] = "Nettoyeur";
		mText[(int)eMenu.AC_13_2_NAME] = "Nettoie 150 voitures";
		mText[(int)eMenu.AC_13_2_DESC] = "On a nettoyé 150 voitures";
		mText[(int)eMenu.AC_14_1_NAME] = "Maître de Cirage";
		mText[(int)eMenu.AC_14_1_DESC] = "Cire 150 voitures";
		mText[(int)eMenu.AC_14_2_NAME] = "On a ciré 150 voitures";
		mText[(int)eMenu.AC_14_2_DESC] = "Artiste Peintre";
		mText[(int)eMenu.AC_15_1_NAME] = "Change de Couleur 100 fois";
		mText[(int)eMenu.AC_15_1_DESC] = "On a changé de Couleur 100 fois";
		mText[(int)eMenu.AC_15_2_NAME] = "Admirateur de Détails";
		mText[(int)eMenu.AC_15_2_DESC] = "Applique des Détails 100 fois";
		mText[(int)eMenu.AC_16_1_NAME] = "On a appliqué les Détails 100 fois";
		mText[(int)eMenu.AC_16_1_DESC] = "Maître de Gravure";
		mText[(int)eMenu.AC_16_2_NAME] = "Applique des Gravures 100 fois";
		mText[(int)eMenu.AC_16_2_DESC] = "On a appliqué les Gravures 100 fois";
		mText[(int)eMenu.AC_17_1_NAME] = "Rapide et Fou";
		mText[(int)eMenu.AC_17_1_DESC] = "Modifie le Moteur 100 fois";
		mText[(int)eMenu.AC_17_2_NAME] = "On a modifié le Moteur 100 fois";
		mText[(int)eMenu.AC_17_2_DESC] = "Génie de Suspension";
		mText[(int)eMenu.AC_18_1_NAME] = "Modifie la Suspension 100 fois";
		mText[(int)eMenu.AC_18_1_DESC] = "On a modifié la Suspension 100 fois";
		mText[(int)eMenu.AC_18_2_NAME] = "Vrai Connaisseur";
		mText[(int)eMenu.AC_18_2_DESC] = "Modifie les Jantes 100 fois";
		mText[(int)eMenu.AC_19_1_NAME] = "On a modifié les Jantes 100 fois";
		mText[(int)eMenu.AC_19_1_DESC] = "Maniaque de Rallye";
		mText[(int)eMenu.AC_19_2_NAME] = "Modifie les Ailerons 100 fois";
		mText[(int)eMenu.AC_19_2_DESC] = "On a modifié les Ailerons 100 fois";
	}
}
