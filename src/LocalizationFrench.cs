/// <summary>
/// Stores the French text for a long run of TranslateState keys in the mText table that
/// LocalizationFrench reaches through Localization. The single method, Prepare, is static, so mText
/// can only be a static member: every language class that writes it shares one store, and for each
/// slot the Prepare that ran last decides the text. Slots this method never assigns keep whatever
/// was already there. Apart from the Info text, which is built from several pieces, each statement
/// writes one literal into one slot and reads nothing back. Tokens such as %v, %v1 and %v2 and the
/// \n breaks are stored as plain text, and nothing in this method replaces them.
/// </summary>
public class LocalizationFrench : Localization
{
	/// <summary>
	/// Fills the shared mText table inherited from Localization with the French strings, one slot
	/// per TranslateState value. Each slot is found by casting the key to int, the same slot the
	/// other languages write by number. Running Prepare again rewrites the same slots, so
	/// repeated calls give the same result.
	/// </summary>
	public static void Prepare()
	{
		// No statement reads a slot that another statement writes, except the += lines that build
		// Info. So apart from that block, the assignments could be put in any order and the table
		// would end up the same. Moving the Info pieces would change the text, because += appends
		// in the order the lines run.
		mText[(int)TranslateState.ShortInfo] = "Gère un service auto et tune les voitures.";
		// Info is set with = before the += lines below. Because of that, calling Prepare
		// twice rebuilds the text from scratch instead of appending a second copy.
		mText[(int)TranslateState.Info] = "Tu aimes les voitures? Tu aimes en prendre soin?";
		// Each += piece starts on a new line, so "soin?" and "Lavage" come out on two lines.
		mText[(int)TranslateState.Info] += "\nLavage, nettoyage, cirage, changement de peinture, réparations: satisfais tous les désirs de tes clients!";
		// Info is built from one = line followed by fifteen += lines. Each += adds a single \n and
		// one line of text, so the stored value has sixteen lines, fifteen breaks, and no newline
		// at the end or start. To add a line, append another += in the same form at the point
		// where it should appear.
		mText[(int)TranslateState.Info] += "\nAchète des voitures d'occasion, répare-les pour les revendre ensuite.";
		mText[(int)TranslateState.Info] += "\nTu veux gagner plus? Suis les Tendances et pimpe les voitures avant de les revendre.";
		mText[(int)TranslateState.Info] += "\nNouveaux spoilers? Peinture spéciale? Ou peut-être la personnalisation du moteur?";
		mText[(int)TranslateState.Info] += "\nAvec Car Mechanic Manager tout ça devient possible!";
		// This piece is the heading of the feature list. Every += after it starts with "\n- ", so
		// each feature is shown as a line that begins with a hyphen and a space. The hyphen is
		// plain text, not a list marker that anything here interprets.
		mText[(int)TranslateState.Info] += "\nCaractéristiques du jeu:";
		// The numbers in these feature lines (8, 5, 14, 40, 37) are typed into the text. They are
		// not read from any count in the code, so they stay the same unless someone edits these
		// literals.
		mText[(int)TranslateState.Info] += "\n- 8 modèles de voitures";
		mText[(int)TranslateState.Info] += "\n- 5 types de bâtiments";
		mText[(int)TranslateState.Info] += "\n- 14 types de services";
		mText[(int)TranslateState.Info] += "\n- 40 niveaux d'amélioration";
		mText[(int)TranslateState.Info] += "\n- 37 Missions spéciales à réaliser";
		mText[(int)TranslateState.Info] += "\n- système des Tendances changeantes";
		mText[(int)TranslateState.Info] += "\n- plus d'un million de combinaisons visuelles des voitures";
		mText[(int)TranslateState.Info] += "\n- possibilités illimitées du développement de ton entreprise";
		// This is the last piece of Info. After this line no statement touches the Info slot
		// again, so the text built here is the final value for the call.
		mText[(int)TranslateState.Info] += "\n- achat de panneaux d'affichage et location d'espaces publicitaires";
		// Keys is one flat string of keywords joined by a comma and a space, stored in a single
		// slot. Adding or removing a keyword means editing this literal. The ", " separators are
		// part of the stored text.
		mText[(int)TranslateState.Keys] = "voitures, réparation, garage, personnalisation, cabine de peinture, rénovation, mécanicien, simulate";
		mText[(int)TranslateState.Loading] = "Téléchargement";
		// The dollar sign and a space are fixed in the text before the %v token, so the currency
		// symbol does not depend on any locale setting. If 1500 is put in place of %v, the text
		// reads "Offre: $ 1500".
		mText[(int)TranslateState.OfferPrice] = "Offre: $ %v";
		// The apostrophe in J`attends is a backtick, which is the character most strings in this
		// method use in that position. A few Desktop strings further down use a straight quote
		// instead, so a search for one form will not find the other. The trailing … is a single
		// ellipsis character, not three dots.
		mText[(int)TranslateState.OfferWaiting] = "J`attends l`offre…";
		mText[(int)TranslateState.Trend] = "Tendances";
		// TrendsNew ends with ": %v". Whatever replaces the token comes straight after the colon
		// and space, as in the other single-token strings in this method.
		mText[(int)TranslateState.TrendsNew] = "Nouvelle tendance pour: %v";
		mText[(int)TranslateState.Car] = "Voiture";
		mText[(int)TranslateState.OrderFinished] = "Ordre terminé";
		mText[(int)TranslateState.SaleFinished] = "Vends";
		mText[(int)TranslateState.SaleFinishedTrendsInfo] = "Conforme à la tendance:";
		mText[(int)TranslateState.Buy] = "Achète";
		mText[(int)TranslateState.Upgrade] = "Améliore";
		mText[(int)TranslateState.Options] = "Options";
		mText[(int)TranslateState.Diamonds] = "Diamants";
		mText[(int)TranslateState.Credits] = "Auteurs";
		mText[(int)TranslateState.Manufacturer] = "Éditeur";
		mText[(int)TranslateState.Team] = "Ensemble";
		mText[(int)TranslateState.Music] = "Musique";
		mText[(int)TranslateState.Sounds] = "Sons";
		mText[(int)TranslateState.SpecialThanks] = "Remerciements spéciaux";
		mText[(int)TranslateState.Ground] = "Macadam";
		mText[(int)TranslateState.Fence] = "Clotûre";
		// LevelNeed has one %v after "requis: ". With 12 in place of the token it would read
		// "Niveau requis: 12".
		mText[(int)TranslateState.LevelNeed] = "Niveau requis: %v";
		// The service name is kept untranslated in this slot. The same name is also typed out in
		// full inside the Google Play enable and disable questions further down, and those copies
		// are separate literals.
		mText[(int)TranslateState.GooglePlay] = "Google Play";
		// Advertising is two sentences in one slot with no \n between them. Any wrapping onto
		// several lines is not done in this text.
		mText[(int)TranslateState.Advertising] = "De temps en temps, la publicité sera affichée dans le jeu. Pour chaque spot publicitaire, tu recevras un diamant en récompense.";
		mText[(int)TranslateState.AdvertisingMore] = "Veux-tu regarder la publicité et recevoir un Diamant supplémentaire?";
		mText[(int)TranslateState.RestorePurchase] = "Restitue les achats";
		mText[(int)TranslateState.Disconnect] = "Disconnecte";
		mText[(int)TranslateState.Connect] = "Connecte";
		mText[(int)TranslateState.DisableAdvertise] = "Disconnecte la publicité";
		mText[(int)TranslateState.RecommendedGames] = "Jeux recommandés";
		mText[(int)TranslateState.Fullscreen] = "Écran entier";
		mText[(int)TranslateState.Players] = "Joueurs";
		mText[(int)TranslateState.PlayerAdd] = "Ajouter joueur";
		mText[(int)TranslateState.Area] = "Terrain";
		mText[(int)TranslateState.Billboard] = "Panneau publicitaire";
		mText[(int)TranslateState.BillboardNeed] = "Tu dois d`abord acheter un Panneau publicitaire";
		mText[(int)TranslateState.BillboardAdNeed] = "Actuellement, il n`y a aucune olffre!";
		mText[(int)TranslateState.BuildingLevel] = "Niveau";
		// This is the only string in this method that uses numbered tokens, %v1 and %v2, and the
		// \n between them puts them on two lines. With "Garage" and 3 put in, it would show
		// "Exigé:  Garage" above "Niveau 3". The two spaces after the colon are stored as written.
		// The bare %v is the first part of both numbered tokens, so the numbered and bare forms
		// are not interchangeable when editing this text.
		mText[(int)TranslateState.BuildingLevelNeed] = "Exigé:  %v1\nNiveau %v2";
		mText[(int)TranslateState.BuildingWorkshop] = "Garage";
		// Moteur is written here for the workshop and again for BuildingTunningEngine. Two slots
		// that hold the same text are still independent, so changing one label leaves the other as
		// it is.
		mText[(int)TranslateState.BuildingWorkshopEngine] = "Moteur";
		mText[(int)TranslateState.BuildingWorkshopChassis] = "Châssis";
		mText[(int)TranslateState.BuildingWorkshopWheel] = "Roues";
		mText[(int)TranslateState.BuildingWorkshopElectricity] = "Électricité";
		mText[(int)TranslateState.BuildingWash] = "Lave-voiture";
		mText[(int)TranslateState.BuildingWashCar] = "Lavage";
		mText[(int)TranslateState.BuildingWashHoover] = "Nettoyage";
		mText[(int)TranslateState.BuildingWashWax] = "Cirage";
		// The phrase written here is typed again, with a capital C, inside the TaskBuyPaint texts
		// and the paint-service task texts. Those are literal copies and do not refer to this
		// slot.
		mText[(int)TranslateState.BuildingPaint] = "Vernissage carrosserie";
		mText[(int)TranslateState.BuildingPaintColor] = "Couleur";
		mText[(int)TranslateState.BuildingPaintDetails] = "Détails";
		mText[(int)TranslateState.BuildingPaintGraffiti] = "Gravure";
		mText[(int)TranslateState.BuildingTunning] = "Tuning";
		mText[(int)TranslateState.BuildingTunningEngine] = "Moteur";
		mText[(int)TranslateState.BuildingTunningSuspension] = "Suspension";
		mText[(int)TranslateState.BuildingTunningRim] = "Jantes";
		mText[(int)TranslateState.BuildingTunningSpoiler] = "Ailerons";
		mText[(int)TranslateState.BuildingOffice] = "Bureau";
		mText[(int)TranslateState.BuildingParking] = "Parking";
		mText[(int)TranslateState.BuildingEntry] = "Entrée";
		mText[(int)TranslateState.BuildingOfficeOrders] = "Ordres";
		mText[(int)TranslateState.BuildingOfficeSales] = "Bourse";
		mText[(int)TranslateState.BuildingOfficeLicences] = "Licences";
		mText[(int)TranslateState.BuildingOfficeTrends] = "Tendances";
		mText[(int)TranslateState.BuildingOfficeBuy] = "Achète";
		// Of the office labels, Orders, Sales, Licences, Trends, Buy, Achievements, Advertising
		// and Tasks each have a matching ...Info sentence set just after them. The singular
		// Achievement and Task labels have no Info slot.
		mText[(int)TranslateState.BuildingOfficeAchievement] = "Réussite";
		mText[(int)TranslateState.BuildingOfficeAchievements] = "Réussites";
		mText[(int)TranslateState.BuildingOfficeAdvertising] = "Publicité";
		mText[(int)TranslateState.BuildingOfficeTask] = "Tâche";
		mText[(int)TranslateState.BuildingOfficeTasks] = "Tâches";
		// Each ...Info line is one sentence ending in "!" and written with tu, the informal
		// address that the rest of the player text uses. None of them contains a token.
		mText[(int)TranslateState.BuildingOfficeOrdersInfo] = "Choisis une voiture et fais tous les Services nécessaires!";
		mText[(int)TranslateState.BuildingOfficeSalesInfo] = "Achète une voiture, répare-la et modernise. Vends avec le gain maximal!";
		mText[(int)TranslateState.BuildingOfficeLicencesInfo] = "Achète des Licences pour réparer plus de types de voitures!";
		mText[(int)TranslateState.BuildingOfficeTrendsInfo] = "Suis les Tendances et modernise tes voitures pour les vendre au plus cher!";
		mText[(int)TranslateState.BuildingOfficeBuyInfo] = "Développe ton entreprise pour gagner de plus en plus!";
		mText[(int)TranslateState.BuildingOfficeAchievementsInfo] = "Gagne des Réussites et reçois des Diamants en récompense!";
		mText[(int)TranslateState.BuildingOfficeAdvertisingInfo] = "Information sur la Publicité!";
		mText[(int)TranslateState.BuildingOfficeTasksInfo] = "Exécute les Tâches et gagne des Diamants supplémentaires!";
		// Series names are kept as proper names and are not translated. The licence task
		// texts further down repeat several of them, so renaming one here means changing those
		// too.
		mText[(int)TranslateState.Car1] = "Caronado";
		mText[(int)TranslateState.Car2] = "Giant";
		mText[(int)TranslateState.Car3] = "Aisan";
		mText[(int)TranslateState.Car4] = "Stratos";
		mText[(int)TranslateState.Car5] = "Vector";
		mText[(int)TranslateState.Car6] = "Vulcan";
		mText[(int)TranslateState.Car7] = "Olsen";
		mText[(int)TranslateState.Car8] = "Sceo";
		// Car9 is the last series name. The licence task texts further down use only the numbers 3
		// to 8, and each repeats the car name that has the same number: Licence3 says Aisan, like
		// Car3, and Licence8 says Sceo, like Car8.
		mText[(int)TranslateState.Car9] = "Revton";
		// ServicesNeed ends with a colon and carries no token. Any list of services shown after it
		// is not stored in this slot.
		mText[(int)TranslateState.ServicesNeed] = "Activités à exécuter:";
		mText[(int)TranslateState.ServiceNeedWash] = "La voiture doit être lavée!";
		mText[(int)TranslateState.QuestionCarOrder] = "Veux-tu vraiment exécuter cette tâche?";
		mText[(int)TranslateState.QuestionCarSale] = "Veux-tu vraiment acheter cette voiture?";
		mText[(int)TranslateState.QuestionCarSelling] = "Veux-tu vraiment vendre cette voiture?";
		mText[(int)TranslateState.QuestionAdvertising] = "Choisis-tu vraiment cette Publicité?";
		// This confirmation names the parking directly. The wording therefore fits that one
		// building and is not a general text for removing any building.
		mText[(int)TranslateState.QuestionRemoveBuilding] = "Veux-tu vraiment supprimer le parking?";
		mText[(int)TranslateState.QuestionQuit] = "Veux-tu vraiment sortir du jeu?";
		// The Facebook, Google Play and Game Center questions come in enable and disable pairs.
		// Each service name is typed into both texts of its pair, so renaming a service means
		// editing two lines.
		mText[(int)TranslateState.QuestionFacebookEnable] = "Veux-tu te connecter à Facebook pour présenter tes réussites ou inviter tes amis au jeu.";
		mText[(int)TranslateState.QuestionFacebookDisable] = "Veux-tu te disconnecter de Facebook?";
		mText[(int)TranslateState.QuestionGooglePlayEnable] = "Veux-tu te connecter à Google Play pour suivre tes réussites par rapport à celles des autres?";
		mText[(int)TranslateState.QuestionGooglePlayDisable] = "Veux-tu te disconnecter de Google Play?";
		mText[(int)TranslateState.QuestionGameCenterEnable] = "Veux-tu te connecter à Game Center pour suivre tes réussites par rapport à celles des autres?";
		mText[(int)TranslateState.QuestionGameCenterDisable] = "Veux-tu te disconnecter de Game Center?";
		mText[(int)TranslateState.QuestionRemoveAds] = "Veux-tu disconnecter toute la publicité du jeu?";
		mText[(int)TranslateState.QuestionRefreshBuy] = "Veux-tu restituer les affaires achétées antérieurement?";
		// The inner quotes are escaped as \", so the stored text puts the value that replaces %v
		// inside quotation marks. For example, "Joueur 2" in place of the token gives Veux-tu
		// vraiment supprimer "Joueur 2"?
		mText[(int)TranslateState.QuestionPlayerRemove] = "Veux-tu vraiment supprimer \"%v\"?";
		mText[(int)TranslateState.WarningBillboardsFull] = "Tu n`as pas de Panneau publicitaire disponible!";
		// This warning is two sentences in one slot, separated by a period and a space rather than
		// \n. Like the other Warning* texts, it has no token.
		mText[(int)TranslateState.WarningBillboardsTooMany] = "Tu n`as pas de place disponible pour le Panneau publicitaire. Augmente le terrain pour acheter plus de Panneaux publicitaires.";
		mText[(int)TranslateState.WarningNotFreeArea] = "Tu n`as pas de place. Essaye de déplacer les bâtiments. Tu peux aussi supprimer le parking ou agrandir le terrain.";
		mText[(int)TranslateState.WarningCantDestroy] = "Tu ne peux pas supprimer le parking quand une voiture y stationne!";
		mText[(int)TranslateState.InfoNewTask] = "Une nouvelle Tâche est accessible dans le Bureau. Vérifie en échange de quoi, tu peux gagner des Diamants supplémentaires.";
		mText[(int)TranslateState.InfoNewTrend] = "Nouvelles tendances sont apparues. Vérifie ce qui est le plus recherché maintenant par les clients.";
        // The indentation on this line uses spaces while the lines around it use tabs. Whitespace
        // outside the string has no effect on the value stored.
        mText[(int)TranslateState.InfoPlayerExist] = "Un joueur portant ce nom existe déjà!";
		mText[(int)TranslateState.FacebookInvitation] = "Je t`invite à jouer ce jeu!";
		mText[(int)TranslateState.FacebookInvitationTitle] = "Invite tes amis au jeu!";		
		// AchievementHighscore and AchievementPageHighscore hold the same text in two separate
		// slots. Neither one is read from the other.
		mText[(int)TranslateState.AchievementHighscore] = "Le meilleur résultat";
		// The Achievement* / Achievement*Done pairs below hold a short label and a progress sentence. The second of each
		// pair carries %v where present, so keep that token in those lines.
		mText[(int)TranslateState.AchievementCash] = "Gagne";
		// In these Done sentences the token comes after a colon and a space. A count of 42 in
		// AchievementCashDone would read "On a gagne: 42".
		mText[(int)TranslateState.AchievementCashDone] = "On a gagne: %v";
		mText[(int)TranslateState.AchievementPoints] = "Cumule les Points";
		mText[(int)TranslateState.AchievementPointsDone] = "On a cumulé les Points: %v";
		mText[(int)TranslateState.AchievementBuildings] = "Achète des Bâtiments";
		mText[(int)TranslateState.AchievementBuildingsDone] = "On a acheté des Bâtiments: %v";
		mText[(int)TranslateState.AchievementBuildingUpgrade] = "Fais une Amélioration";
		mText[(int)TranslateState.AchievementBuildingUpgradeDone] = "On a fait des Améliorations: %v";
		mText[(int)TranslateState.AchievementBuildingServices] = "Achète des Services";
		mText[(int)TranslateState.AchievementBuildingServicesDone] = "On a acheté les Services: %v";
		mText[(int)TranslateState.AchievementLicenses] = "Achète des Licences";
		mText[(int)TranslateState.AchievementLicensesDone] = "On a acheté les Licences: %v";
		mText[(int)TranslateState.AchievementTasks] = "Termine les Tâches";
		mText[(int)TranslateState.AchievementTasksDone] = "On a terminé les Tâches: %v";
		mText[(int)TranslateState.AchievementAdvertising] = "Loue la Publicité";
		mText[(int)TranslateState.AchievementAdvertisingDone] = "On a loué la Publicité: %v";
		mText[(int)TranslateState.AchievementCarOrder] = "Exécute les Ordres";
		mText[(int)TranslateState.AchievementCarOrderDone] = "On a exécuté les Ordres: %v";
		mText[(int)TranslateState.AchievementCarSale] = "Vends les voitures";
		mText[(int)TranslateState.AchievementCarSaleDone] = "On a vendu les voitures: %v";
		// The "100%" here is followed by a space or a colon, never by v, so it does not form the
		// %v token. In the Done line, only the final "%v" is a token: with 5 put in, it would show
		// "100%: 5".
		mText[(int)TranslateState.AchievementCarSaleTrend] = "Vends dans les Tendances 100%";
		mText[(int)TranslateState.AchievementCarSaleTrendDone] = "On a vendu dans les Tendances 100%: %v";
		mText[(int)TranslateState.AchievementWorkshopWheel] = "Répare les Roues";
		mText[(int)TranslateState.AchievementWorkshopWheelDone] = "On a réparé les Roues: %v";
		mText[(int)TranslateState.AchievementWorkshopChassis] = "Répare les Châssis";
		mText[(int)TranslateState.AchievementWorkshopChassisDone] = "On a réparé les Châssis: %v";
		mText[(int)TranslateState.AchievementWorkshopEngine] = "Répare les Moteurs";
		mText[(int)TranslateState.AchievementWorkshopEngineDone] = "On a réparé les Moteurs: %v";
		mText[(int)TranslateState.AchievementWorkshopElectricity] = "Répare l`Électricité";
		mText[(int)TranslateState.AchievementWorkshopElectricityDone] = "On a réparé l`Électricité: %v";
		mText[(int)TranslateState.AchievementWashCar] = "Lave les voitures";
		mText[(int)TranslateState.AchievementWashCarDone] = "On a lavé les voitures: %v";
		mText[(int)TranslateState.AchievementWashHoover] = "Nettoye les voitures";
		mText[(int)TranslateState.AchievementWashHooverDone] = "On a nettoyé les voitures: %v";
		mText[(int)TranslateState.AchievementWashWax] = "Cire les voitures";
		mText[(int)TranslateState.AchievementWashWaxDone] = "On a ciré les voitures: %v";
		mText[(int)TranslateState.AchievementPaintColor] = "Change de Couleur";
		mText[(int)TranslateState.AchievementPaintColorDone] = "On a changé de Couleur: %v";
		mText[(int)TranslateState.AchievementPaintDetail] = "Applique des Détails";
		mText[(int)TranslateState.AchievementPaintDetailDone] = "On a appliqué les Détails: %v";
		mText[(int)TranslateState.AchievementPaintGraffiti] = "Applique des Gravures";
		mText[(int)TranslateState.AchievementPaintGraffitiDone] = "On a appliqué les Gravures: %v";
		mText[(int)TranslateState.AchievementTunningEngine] = "Modifie le Moteur";
		mText[(int)TranslateState.AchievementTunningEngineDone] = "On a  modifié le Moteur: %v";
		mText[(int)TranslateState.AchievementTunningSuspension] = "Modifie la Suspension";
		mText[(int)TranslateState.AchievementTunningSuspensionDone] = "On a modifié la Suspension: %v";
		mText[(int)TranslateState.AchievementTunningRim] = "Modifie les Jantes";
		mText[(int)TranslateState.AchievementTunningRimDone] = "On a modifié les Jantes: %v";
		mText[(int)TranslateState.AchievementTunningSpoiler] = "Modifie les Ailerons";
		mText[(int)TranslateState.AchievementTunningSpoilerDone] = "On a modifié les Ailerons: %v";
		// From here the task pairs use TaskBuy* / TaskBuy*Done keys and have no %v. These texts carry
		// no count.
		mText[(int)TranslateState.TaskBuyPaint] = "Achète le Vernissage Carrosserie";
		mText[(int)TranslateState.TaskBuyPaintDone] = "On a acheté le Vernissage Carrosserie";
		mText[(int)TranslateState.TaskBuyTunning] = "Achète le Tuning";
		mText[(int)TranslateState.TaskBuyTunningDone] = "On a acheté le Tuning";
		mText[(int)TranslateState.TaskBuyWorkshopChassis] = "Achète un Sevice dans le Garage: Châssis";
		mText[(int)TranslateState.TaskBuyWorkshopChassisDone] = "On a acheté le Service dans le Garage: Châssis";
		mText[(int)TranslateState.TaskBuyWorkshopEngine] = "Achète un Sevice dans le Garage: Moteur";
		mText[(int)TranslateState.TaskBuyWorkshopEngineDone] = "On a acheté le Service dans le Garage: Moteur";
		mText[(int)TranslateState.TaskBuyWorkshopElectricity] = "Achète un Service dans le Garage: Électricité";
		mText[(int)TranslateState.TaskBuyWorkshopElectricityDone] = "On a acheté le Service dans le Garage: Électricité";
		mText[(int)TranslateState.TaskBuyWashHoover] = "Achète un Service dans le Lave-voiture: Nettoyage";
		mText[(int)TranslateState.TaskBuyWashHooverDone] = "On a acheté le Service dans le Lave-voiture: Nettoyage";
		mText[(int)TranslateState.TaskBuyWashWax] = "Achète un Service dans le Lave-voiture: Cirage";
		mText[(int)TranslateState.TaskBuyWashWaxDone] = "On a acheté le Service dans le Lave-voiture: Cirage";
		mText[(int)TranslateState.TaskBuyPaintDetail] = "Achète un Service dans le Vernissage Carrosserie: Détails";
		mText[(int)TranslateState.TaskBuyPaintDetailDone] = "On a acheté le Service dans le Vernissage Carrosserie: Détails";
		mText[(int)TranslateState.TaskBuyPaintGraffiti] = "Achète un Service dans le Vernissage Carrosserie: Gravure";
		mText[(int)TranslateState.TaskBuyPaintGraffitiDone] = "On a acheté le Service dans le Vernissage Carrosserie: Gravure";
		mText[(int)TranslateState.TaskBuyTunningSuspension] = "Achète un Service dans le Tuning: Suspension";
		mText[(int)TranslateState.TaskBuyTunningSuspensionDone] = "On a acheté le Service dans le Tuning: Suspension";
		mText[(int)TranslateState.TaskBuyTunningRim] = "Achète un Service dans le Tuning:  Jantes";
		mText[(int)TranslateState.TaskBuyTunningRimDone] = "On a acheté le Service dans le Tuning: Jantes";
		mText[(int)TranslateState.TaskBuyTunningSpoiler] = "Achète un Service dans le Tuning: Ailerons";
		mText[(int)TranslateState.TaskBuyTunningSpoilerDone] = "On a acheté le Service dans le Tuning: Ailerons";
		mText[(int)TranslateState.TaskBuyArea] = "Achète un Terrain";
		mText[(int)TranslateState.TaskBuyAreaDone] = "On a acheté le Terrain";
		// Licence numbers match the CarN keys by their number. Keeping the name here the same as
		// in Car3 depends on editing both literals together.
		mText[(int)TranslateState.TaskBuyLicence3] = "Achète la Licence: Aisan";
		mText[(int)TranslateState.TaskBuyLicence3Done] = "On a acheté la Licence: Aisan";
		mText[(int)TranslateState.TaskBuyLicence4] = "Achète la Licence: Stratos";
		mText[(int)TranslateState.TaskBuyLicence4Done] = "On a acheté la Licence: Stratos";
		mText[(int)TranslateState.TaskBuyLicence5] = "Achète la Licence: Vector";
		mText[(int)TranslateState.TaskBuyLicence5Done] = "On a acheté la Licence: Vector";
		mText[(int)TranslateState.TaskBuyLicence6] = "Achète la Licence: Vulcan";
		mText[(int)TranslateState.TaskBuyLicence6Done] = "On a acheté la Licence: Vulcan";
		mText[(int)TranslateState.TaskBuyLicence7] = "Achète la Licence: Olsen";
		mText[(int)TranslateState.TaskBuyLicence7Done] = "On a acheté la Licence: Olsen";
		mText[(int)TranslateState.TaskBuyLicence8] = "Achète la Licence: Sceo";
		mText[(int)TranslateState.TaskBuyLicence8Done] = "On a acheté la Licence: Sceo";
		// Task texts come in pairs: Task* is the instruction and Task*Done carries %v for the progress
		// value.
		mText[(int)TranslateState.TaskCarOrder] = "Répare la voiture";
		mText[(int)TranslateState.TaskCarOrderDone] = "On a réparé la voiture: %v";
		mText[(int)TranslateState.TaskCarSale] = "Vends la voiture";
		mText[(int)TranslateState.TaskCarSaleDone] = "On a vendu la voiture: %v";
		mText[(int)TranslateState.TaskCarSaleTrend] = "Vends la voiture avec la Tendance 100%";
		// The Done member of this pair keeps the %v token at the end after ": ". As in the
		// Achievement pairs, that is where the progress value is placed.
		mText[(int)TranslateState.TaskCarSaleTrendDone] = "Vends la voiture avec la Tendance 100%: %v";
		mText[(int)TranslateState.TaskWorkshopWheel] = "Répare les Roues";
		mText[(int)TranslateState.TaskWorkshopWheelDone] = "On a réparé les Roues: %v";
		mText[(int)TranslateState.TaskWorkshopChassis] = "Répare le Châssis";
		mText[(int)TranslateState.TaskWorkshopChassisDone] = "On a réparé le Chassis: %v";
		mText[(int)TranslateState.TaskWorkshopEngine] = "Répare le Moteur";
		mText[(int)TranslateState.TaskWorkshopEngineDone] = "On a réparé le Moteur: %v";
		mText[(int)TranslateState.TaskWorkshopElectricity] = "Répare l`Électricité";
		mText[(int)TranslateState.TaskWorkshopElectricityDone] = "On a réparé l`Électricité: %v";
		mText[(int)TranslateState.TaskWashCar] = "Lave la voiture";
		mText[(int)TranslateState.TaskWashCarDone] = "On a lavé la voiture: %v";
		mText[(int)TranslateState.TaskWashHoover] = "Nettoye la tapisserie.";
		mText[(int)TranslateState.TaskWashHooverDone] = "On a nettoyé la tapisserie: %v";
		mText[(int)TranslateState.TaskWashWax] = "Cire la carrosserie";
		mText[(int)TranslateState.TaskWashWaxDone] = "On a ciré la carrosserie: %v";
		mText[(int)TranslateState.TaskPaintColor] = "Change de Couleur";
		mText[(int)TranslateState.TaskPaintColorDone] = "On a changé de Couleur: %v";
		mText[(int)TranslateState.TaskPaintDetail] = "Applique un Détail";
		mText[(int)TranslateState.TaskPaintDetailDone] = "On a applique le Détail: %v";
		mText[(int)TranslateState.TaskPaintGraffiti] = "Applique une Gravure";
		mText[(int)TranslateState.TaskPaintGraffitiDone] = "On a appliqué la Gravure: %v";
		mText[(int)TranslateState.TaskTunningEngine] = "Modifie le Moteur";
		mText[(int)TranslateState.TaskTunningEngineDone] = "On a modifié le Moteur: %v";
		mText[(int)TranslateState.TaskTunningSuspension] = "Modifie la Suspension";
		mText[(int)TranslateState.TaskTunningSuspensionDone] = "On a modifié la Suspension: %v";
		mText[(int)TranslateState.TaskTunningRim] = "Modifie les Jantes";
		mText[(int)TranslateState.TaskTunningRimDone] = "On a modifié les Jantes: %v";
		mText[(int)TranslateState.TaskTunningSpoiler] = "Modifie les Ailerons";
		mText[(int)TranslateState.TaskTunningSpoilerDone] = "On a modifié les Ailerons: %v";
		// The Advertising* names are short labels, and Advertising*Done is the finished message for the same
		// slot index.
		mText[(int)TranslateState.Advertising1] = "Diner Mania";
		mText[(int)TranslateState.Advertising1Done] = "On a terminé la Publicité de Diner Mania";
		mText[(int)TranslateState.Advertising2] = "CMS";
		mText[(int)TranslateState.Advertising2Done] = "On a terminé la Publicité de Car Mechanic Simulator 2014";
		mText[(int)TranslateState.Advertising3] = "Farm Fix";
		mText[(int)TranslateState.Advertising3Done] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		mText[(int)TranslateState.Advertising4] = "Truck Fix";
		mText[(int)TranslateState.Advertising4Done] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		// The Tutorial* strings follow the tutorial sequence by number. Their indices, not their
		// position in this method, decide which step shows which text.
		mText[(int)TranslateState.TutorialWelcome] = "Bienvenu au jeu Car Mechanic Manager";
		mText[(int)TranslateState.TutorialOfficeDescription] = "C`est ton Bureau. Ici, tu gères différents éléments du jeu.";
		mText[(int)TranslateState.TutorialOfficeBuyFirstBuilding] = "Au début, nous devons assurer la possibilité de réparer les voitures.";
		mText[(int)TranslateState.TutorialOfficeBuyBuildings] = "Dans ce lieu, tu contrôles le développement de ton entreprise. Commençons par les achats.";
		mText[(int)TranslateState.TutorialOfficeBuyWorkshop] = "Choisis le bâtiment Garage.";
		mText[(int)TranslateState.TutorialOfficeBuyPanel] = "Chaque chose peut être achetée avec de l`Argent ou des Diamants.";
		mText[(int)TranslateState.TutorialBuildingSelect] = "Bâtiment peut être déplacé dans un lieu vide au choix.";
		mText[(int)TranslateState.TutorialBuildingsMoveInfo] = "Ensuite, on pourra agrandir le terrain de l`entreprise, pour contenir plus des bâtiments.";
		mText[(int)TranslateState.TutorialBuildingsBeginMove] = "Déplace le bâtiment dans une direction choisie.";
		mText[(int)TranslateState.TutorialBuildingsMove] = "Super! Touche n`importe où en dehors du bâtiment pour valider cette localisation.";
        // *Desktop variants sit beside the touch wording for the same step. Edit both when changing a
        // step's meaning, so that touch and mouse players see matching instructions.
        mText[(int)TranslateState.TutorialBuildingsMoveDesktop] = "Super! Cliquez n`importe où en dehors du bâtiment pour valider cette localisation.";
        mText[(int)TranslateState.TutorialBuildingsWorkshop] = "Vérifions ce que nous pouvons faire dans notre Garage.";
		// None of the Tutorial* strings in this method contains \n. Any line breaking of these
		// longer sentences is not part of the stored text.
		mText[(int)TranslateState.TutorialBuildingsLevel] = "Commençons par le premier niveau. À chaque niveau plus haut, le travail est plus rapide et il y a de nouveaux Services.";
		mText[(int)TranslateState.TutorialBuildingsUpgrade] = "Ici, on peut agrandir le niveau de ce bâtiment.";
		mText[(int)TranslateState.TutorialBuildingsService] = "Pour l`instant, on peut réparer seulement les Roues. Pour avoir les autres Services, il faut travailler.";
		mText[(int)TranslateState.TutorialOfficeBuyParking] = "Achetons maintenant un Parking!";
		mText[(int)TranslateState.TutorialOfficeParking] = "Parking est utile pour une plus grande quantité de voitures réparées.";
		mText[(int)TranslateState.TutorialOfficeOrdersInfo] = "Nous avons déjà un Garage et un Parking - il est temps pour le premier Ordre!";
		mText[(int)TranslateState.TutorialOfficeOrders] = "C`est une liste des Ordres pour réparer les voitures! Un client en attente!";
		mText[(int)TranslateState.TutorialOfficeGetOrder] = "Dans cette voiture, il faut réparer les Roues. Chaque Service fait donne des Points pour le Niveau et de l`Argent.";
		// Both street info texts, this one and TutorialStreetInfoSale, end with the single
		// ellipsis character rather than three dots.
		mText[(int)TranslateState.TutorialStreetInfoOrder] = "Dans un instant, la voiture du client sera fournie…";
		mText[(int)TranslateState.TutorialCarDragWorkshop] = "Ça y est! Déplace la voiture dans le Garage.";
		mText[(int)TranslateState.TutorialCarService] = "Au-dessus de la voiture, il y a des services disponibles maintenant. Fais le Service des Roues.";
		mText[(int)TranslateState.TutorialCarServiceProgress] = "Pour l`instant, ce Service est trop long. En augmentant le niveau du bâtiment, nous réduirons sensiblement cette durée!";
		mText[(int)TranslateState.TutorialCarServiceDone] = "Félicitations! Le premier Service est terminé!";
		mText[(int)TranslateState.TutorialCarFinish] = "Nous rendrons maintenant la voiture au client satisfait. Nous recevrons les premiers Points gagnés et de l`Argent.";
		mText[(int)TranslateState.TutorialOfficeBuySecondBuilding] = "Il faut développer l`entreprise. Achetons un bâtiment suivant!";
		mText[(int)TranslateState.TutorialOfficeBuyWash] = "Les voitures se salissent sans cesse, Lave-voiture est une idée excellente pour des bénéfices supplémentaires.";
		mText[(int)TranslateState.TutorialOfficeSalesInfo] = "Nous tout seuls pouvons acheter des voitures et les vendre ensuite.";
		mText[(int)TranslateState.TutorialOfficeSales] = "Nous pouvons transformer la voiture achetée pour gagner le plus posssible.";
		mText[(int)TranslateState.TutorialOfficeGetSale] = "C`est la première offre de vente, achetons!";
		mText[(int)TranslateState.TutorialStreetInfoSale] = "Ça va durer un instant avant que la voiture achetée soit fournie…";
		mText[(int)TranslateState.TutorialCarDragWorkshopSecond] = "Déplace la voiture dans le Garage.";
		mText[(int)TranslateState.TutorialCarServiceDoneSecond] = "La voiture est déjà réparée, Lavons-la pour gagner davantage.";
		mText[(int)TranslateState.TutorialCarServiceBeginWash] = "Commence à laver le véhicule.";
		mText[(int)TranslateState.TutorialCarServiceDoneSecondWash] = "Pour l`instant, c`est tout que nous pouvons faire. Ça vaut la peine d`acheter d`autres bâtiments pour profiter des Tendances en cours!";
		mText[(int)TranslateState.TutorialOfficeTrendsInfo] = "Voiture Tendance sera vendue à un prix plus haut. Les Tendances sont consultables à chaque moment.";
		mText[(int)TranslateState.TutorialOfficeTrends] = "Dans les Tendances, nous ne voyons que les voitures pour lesquelles nous avons les Licences.  Pour l`instant, nous voyons les infos concernant un modèle.";
		mText[(int)TranslateState.TutorialCarSell] = "Voyons si notre voiture est conforme à la Tendance actuelle.";
		// The doubling of the gain at 100% is stated only as text here. No number in this method
		// calculates or checks it.
		mText[(int)TranslateState.TutorialCarSellTrend] = "Plus d`éléments Tendance, plus grand gain. 100% des éléments conformes et le gain est double!";
		mText[(int)TranslateState.TutorialLicenceBuyInfo] = "Achetons maintenant une Licence suivante!";
		// Giant is typed in again here. It is the same text as Car2 but is not read from that
		// slot.
		mText[(int)TranslateState.TutorialLicence2] = "Nous chosissons la Licence pour réparer la voiture Giant.";
		mText[(int)TranslateState.TutorialOfficeAdvertisingInfo] = "Nous pouvons louer l`espace Publicitaire. C`est encore un gain supplémentaire.";
		mText[(int)TranslateState.TutorialOfficeBillboardInfo] = "D`abord, nous devons acheter un Panneau publicitaire.";
		mText[(int)TranslateState.TutorialOfficeAdvertising] = "Maintenant nous pouvons louer l`espace publicitaire.";
		mText[(int)TranslateState.TutorialOfficeGetAdvertising] = "C`est la première offre. Il faut profiter de chaque possibilité de gain - louons!";
		mText[(int)TranslateState.TutorialOfficeTasksInfo] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et des Diamants.";
		// This Desktop variant differs from the touch text only in the reward at the end: the
		// touch line says des Diamants and this one says de l`Argent. That difference lives only
		// in the two literals.
		mText[(int)TranslateState.TutorialOfficeTasksInfoDesktop] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et de l`Argent.";
		mText[(int)TranslateState.TutorialOfficeAchievementsInfo] = "Tu trouveras les statistiques exactes concernant toute la carrière. Les données sont constamment mises à jour.";
		mText[(int)TranslateState.TutorialEnd] = "Tu sais déjà le nécessaire pour exercer cette activité. Bonne chance!";
		// The parenthesised TutorialContinue* texts from here on are short action hints, separate from the
		// longer narration above.
		mText[(int)TranslateState.TutorialContinueTapAny] = "(touche n`importe où pour continuer)";
        // This hint has no parentheses, while its touch counterpart has them. Its apostrophe is a
        // straight quote, where most other strings use a backtick. Each slot keeps exactly the
        // characters written.
        mText[(int)TranslateState.TutorialContinueTapAnyDesktop] = "Cliquez n'importe où pour continuer";
		mText[(int)TranslateState.TutorialContinueOffice] = "(Marque le Bureau)";
		mText[(int)TranslateState.TutorialContinueTap] = "(Touche ici)";
        // The short Desktop hints start with a lowercase or uppercase letter exactly as written.
        // Nothing here adjusts capitals or adds brackets to match the touch hints.
        mText[(int)TranslateState.TutorialContinueTapDesktop] = "cliquez ici";
		mText[(int)TranslateState.TutorialContinueWorkshop] = "(Marque le Garage)";
		mText[(int)TranslateState.TutorialContinueBuildingMove] = "(Déplace le bâtiment)";
		// Garage is typed in this hint and in its Desktop twin. It matches the BuildingWorkshop
		// label only because the text is the same, not through any reference.
		mText[(int)TranslateState.TutorialContinueBuildingMoveEnd] = "(Touche n`importe ou sauf le Garage)";
        mText[(int)TranslateState.TutorialContinueBuildingMoveEndDesktop] = "(cliquez n`importe ou sauf le Garage)";
		mText[(int)TranslateState.TutorialContinueStreet] = "(Attends la remorque porte voiture)";
		mText[(int)TranslateState.TutorialContinueCar] = "(Marque la voiture)";
		mText[(int)TranslateState.TutorialContinueCarDrag] = "(Saisis et déplace la voiture)";
		mText[(int)TranslateState.TutorialContinueCarService] = "(Commence le Service)";
		mText[(int)TranslateState.TutorialContinueCarServiceProgress] = "(Attends la fin du Service)";
		mText[(int)TranslateState.TutorialContinueBuyBuilding] = "(Achète le bâtiment)";
		mText[(int)TranslateState.TutorialContinueBuyParking] = "(Achète le Parking)";
		mText[(int)TranslateState.TutorialContinueBuyLicence] = "(Achète la Licence)";
		mText[(int)TranslateState.TutorialContinueBuyCar] = "(Achète la voiture)";
		mText[(int)TranslateState.TutorialContinueGetOrder] = "(Accepte l`Ordre)";
		mText[(int)TranslateState.TutorialContinueAdvertising] = "(Loue la Publicité)";
		// IntroText lines are read as a numbered sequence of short remarks. Their numbering fixes
		// their order.
		mText[(int)TranslateState.IntroText1] = "C`est moi.";
		mText[(int)TranslateState.IntroText2] = "J`aime ce travail.";
		mText[(int)TranslateState.IntroText3] = "Les voitures, c`est ma passion.";
		mText[(int)TranslateState.IntroText4] = "Je devrais me sentir appréciée… Mais qu`est ce que j`attends?";
		mText[(int)TranslateState.IntroText5] = "Qu`est ce que j`en ai?";
		mText[(int)TranslateState.IntroText6] = "Ah, oui... des diplômes...";
		mText[(int)TranslateState.IntroText7] = "Encore des diplômes... plus des diplômes...";
		mText[(int)TranslateState.IntroText8] = "Mais... pensons...";
		mText[(int)TranslateState.IntroText9] = "Moi et le garage - c`est OK...";
		mText[(int)TranslateState.IntroText10] = "Nous éliminons le patron...";
		mText[(int)TranslateState.IntroText11] = "Oui!";
		mText[(int)TranslateState.IntroText12] = "C`est ça!";
		// IntroText13 is the last intro remark. In this method slots are reached only through
		// TranslateState values, so a fourteenth remark would need a new key there before it could
		// be given a slot.
		mText[(int)TranslateState.IntroText13] = "Il est temps de commencer son propre business!";
		// The AchievementPage* keys are assigned slot by slot. The text each slot holds is
		// exactly what is written on its line, so when editing, check the string on each line
		// rather than assuming a pattern from the key names.
		mText[(int)TranslateState.AchievementPageHighscore] = "Le meilleur résultat";
		// Each AchievementPage group is a set of three: a ...Name title, a goal text and a ...Done
		// text. Highscore is the only one that has a single slot.
		mText[(int)TranslateState.AchievementPageCashName] = "Gros Bonnet";
		// "1 000 000 $" uses spaces to group thousands and puts the dollar sign after the number.
		// OfferPrice, by contrast, puts "$ " before its number. Each format is fixed text in its
		// own slot.
		mText[(int)TranslateState.AchievementPageCash] = "Gagne 1 000 000 $";
		mText[(int)TranslateState.AchievementPageCashDone] = "On a gagne 1 000 000 $";
		mText[(int)TranslateState.AchievementPagePointsName] = "Collectionneur Acharné";
		// The same applies to every count written into these AchievementPage texts (5 000, 6, 30, 16, 7, 20,
		// 100, 50, 200, 150). They are literal text and must be edited by hand to match any goal
		// change.
		mText[(int)TranslateState.AchievementPagePoints] = "Cumule 5 000 Points";
		mText[(int)TranslateState.AchievementPagePointsDone] = "On a cumulé 5 000 Points";
		mText[(int)TranslateState.AchievementPageBuildingsName] = "Constructeur Intrépide";
		mText[(int)TranslateState.AchievementPageBuildings] = "Achat de 6 Bâtiments";
		mText[(int)TranslateState.AchievementPageBuildingsDone] = "On a acheté 6 Bâtiments";
		mText[(int)TranslateState.AchievementPageBuildingUpgradeName] = "Homme à tout faire";
		mText[(int)TranslateState.AchievementPageBuildingUpgrade] = "Fais 30 Améliorations";
		mText[(int)TranslateState.AchievementPageBuildingUpgradeDone] = "On a fait 30 Améliorations";
		mText[(int)TranslateState.AchievementPageBuildingServicesName] = "Concentré sur la Cible";
		mText[(int)TranslateState.AchievementPageBuildingServices] = "Achète 16 Services";
		mText[(int)TranslateState.AchievementPageBuildingServicesDone] = "On a acheté 16 Services";
		mText[(int)TranslateState.AchievementPageLicensesName] = "Collectionneur";
		mText[(int)TranslateState.AchievementPageLicenses] = "Achat de 7 Licences";
		mText[(int)TranslateState.AchievementPageLicensesDone] = "On a acheté 7 Licences";
		mText[(int)TranslateState.AchievementPageTasksName] = "Prêt à Tout";
		mText[(int)TranslateState.AchievementPageTasks] = "Termine 20 Tâches";
		mText[(int)TranslateState.AchievementPageTasksDone] = "On a terminé 20 Taches";
		mText[(int)TranslateState.AchievementPageAdvertisingName] = "Mangeur de Publicité";
		mText[(int)TranslateState.AchievementPageAdvertising] = "Termine 20 Publicités";
		mText[(int)TranslateState.AchievementPageAdvertisingDone] = "On a terminé 20 Publicités";
		mText[(int)TranslateState.AchievementPageCarOrderName] = "Virtuose de Services";
		mText[(int)TranslateState.AchievementPageCarOrder] = "Exécute 100 Ordres";
		mText[(int)TranslateState.AchievementPageCarOrderDone] = "On a exécuté 100 Ordres";
		mText[(int)TranslateState.AchievementPageCarSaleName] = "Titan du Travail";
		mText[(int)TranslateState.AchievementPageCarSale] = "Vends 100 voitures";
		mText[(int)TranslateState.AchievementPageCarSaleDone] = "On a vendu 100 voitures";
		mText[(int)TranslateState.AchievementPageCarSaleTrendName] = "Toujours En Vogue";
		mText[(int)TranslateState.AchievementPageCarSaleTrend] = "Vends 50 voitures dans les Tendances 100%";
		// The "100%" in these two texts is followed by the end of the string, not by v, so neither
		// of them contains a %v token.
		mText[(int)TranslateState.AchievementPageCarSaleTrendDone] = "On a vendu 50 voitures dans les Tendances 100%";
		mText[(int)TranslateState.AchievementPageWorkshopWheelName] = "Fou Vulcanisateur";
		mText[(int)TranslateState.AchievementPageWorkshopWheel] = "Répare les Roues 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopWheelDone] = "On a réparé les Roues 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopChassisName] = "Silencieux de Platine";
		mText[(int)TranslateState.AchievementPageWorkshopChassis] = "Répare les Suspensions 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopChassisDone] = "On a réparé les Suspensions 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopEngineName] = "Piston d`Or";
		mText[(int)TranslateState.AchievementPageWorkshopEngine] = "Répare les Moteurs 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopEngineDone] = "On a réparé les Moteurs 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopElectricityName] = "Toujours avec le Courant";
		mText[(int)TranslateState.AchievementPageWorkshopElectricity] = "Répare l`Électricité 200 fois";
		mText[(int)TranslateState.AchievementPageWorkshopElectricityDone] = "On a réparé l`Électricité 200 fois";
		mText[(int)TranslateState.AchievementPageWashCarName] = "Admirateur de Bains";
		mText[(int)TranslateState.AchievementPageWashCar] = "Lave 150 voitures";
		mText[(int)TranslateState.AchievementPageWashCarDone] = "On a lavé 150 voitures";
		mText[(int)TranslateState.AchievementPageWashHooverName] = "Nettoyeur";
		mText[(int)TranslateState.AchievementPageWashHoover] = "Nettoie 150 voitures";
		mText[(int)TranslateState.AchievementPageWashHooverDone] = "On a nettoyé 150 voitures";
		mText[(int)TranslateState.AchievementPageWashWaxName] = "Maître de Cirage";
		mText[(int)TranslateState.AchievementPageWashWax] = "Cire 150 voitures";
		mText[(int)TranslateState.AchievementPageWashWaxDone] = "On a ciré 150 voitures";
		mText[(int)TranslateState.AchievementPagePaintColorName] = "Artiste Peintre";
		mText[(int)TranslateState.AchievementPagePaintColor] = "Change de Couleur 100 fois";
		mText[(int)TranslateState.AchievementPagePaintColorDone] = "On a changé de Couleur 100 fois";
		mText[(int)TranslateState.AchievementPagePaintDetailName] = "Admirateur de Détails";
		mText[(int)TranslateState.AchievementPagePaintDetail] = "Applique des Détails 100 fois";
		mText[(int)TranslateState.AchievementPagePaintDetailDone] = "On a appliqué les Détails 100 fois";
		mText[(int)TranslateState.AchievementPagePaintGraffitiName] = "Maître de Gravure";
		mText[(int)TranslateState.AchievementPagePaintGraffiti] = "Applique des Gravures 100 fois";
		mText[(int)TranslateState.AchievementPagePaintGraffitiDone] = "On a appliqué les Gravures 100 fois";
		mText[(int)TranslateState.AchievementPageTunningEngineName] = "Rapide et Fou";
		mText[(int)TranslateState.AchievementPageTunningEngine] = "Modifie le Moteur 100 fois";
		mText[(int)TranslateState.AchievementPageTunningEngineDone] = "On a modifié le Moteur 100 fois";
		mText[(int)TranslateState.AchievementPageTunningSuspensionName] = "Génie de Suspension";
		mText[(int)TranslateState.AchievementPageTunningSuspension] = "Modifie la Suspension 100 fois";
		mText[(int)TranslateState.AchievementPageTunningSuspensionDone] = "On a modifié la Suspension 100 fois";
		mText[(int)TranslateState.AchievementPageTunningRimName] = "Vrai Connaisseur";
		mText[(int)TranslateState.AchievementPageTunningRim] = "Modifie les Jantes 100 fois";
		mText[(int)TranslateState.AchievementPageTunningRimDone] = "On a modifié les Jantes 100 fois";
		mText[(int)TranslateState.AchievementPageTunningSpoilerName] = "Maniaque de Rallye";
		mText[(int)TranslateState.AchievementPageTunningSpoiler] = "Modifie les Ailerons 100 fois";
		// This is the final assignment. Prepare returns nothing and sets no flag, so the only
		// effect of a call is the slots it has filled in mText.
		mText[(int)TranslateState.AchievementPageTunningSpoilerDone] = "On a modifié les Ailerons 100 fois";
	}
}
