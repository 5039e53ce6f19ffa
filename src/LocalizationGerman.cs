/// <summary>
/// Fills the shared Localization.mText table with German strings, one assignment per integer id
/// from 1 to 406, all inside the static Prepare. Nothing is returned and no instance is needed.
/// Prepare writes straight into the inherited static mText, so for every id it assigns, whichever
/// text set is prepared last wins. Id 2 is the only entry built in steps: it starts with a plain
/// assignment and then appends lines, while every other id gets a single string. Several strings
/// hold tokens such as %v, %v1 and %v2, which are stored verbatim because this code does no
/// substitution.
/// </summary>
public class LocalizationGerman : Localization {
    /// <summary>
    /// The body adds nothing of its own, and the German texts are written only by the static
    /// Prepare, so creating an instance does not by itself fill mText.
    /// </summary>
    public LocalizationGerman() {
    }

    /// <summary>
    /// Runs top to bottom with no branches, checks or return value, and every statement overwrites
    /// its slot. A second call therefore leaves the table exactly as one call does. Id 0 is never
    /// written here. If mText is an array, it must have at least 407 slots, because 406 is the
    /// highest index used and an index beyond its length would throw on that line.
    /// </summary>
    public static void Prepare() {
        // Ids 1, 2 and 3 form a group: a one-sentence pitch, a long multi-line description and a
        // keyword line.
        Localization.mText[1] = "Leite einen Autoservice, eine Lackiererei, eine Waschanlage oder tune Autos.";
        // This plain = resets id 2 before the appends below, which is why repeated Prepare calls
        // do not stack copies. With += here, each call would add the whole description again after
        // the old text. On a null slot, C# string concatenation treats null as empty.
        Localization.mText[2] = "Liebst du Autos? Beschäftigst du dich gerne damit?";
        // Each += fragment starts on a new line. Inserting or reordering a fragment changes the
        // whole description at index 2.
        Localization.mText[2] += "\nWaschen, Putzen, Einwachsen, Änderung der Lackfarbe, Reparaturen – erfülle alle Wünsche der Kunden!";
        Localization.mText[2] += "\nKauf gebrauchte Autos, repariere sie und verkaufe.";
        Localization.mText[2] += "\nWillst du mehr verdienen? Folge den Trends und tune Autos vor dem Verkauf.";
        Localization.mText[2] += "\nNeuer Spoiler? Spezielles Lackieren? Oder Motortuning?";
        Localization.mText[2] += "\nIm Car Mechanic Manager ist  all dies möglich!";
        // This heading line introduces the feature list. Each fragment after it starts with "\n-
        // ", so the list becomes dash-prefixed lines inside the one string.
        Localization.mText[2] += "\nEigenschaften des Spiels:";
        // The counts in these feature lines are plain literal text, not values read from anywhere,
        // so each must be edited by hand if the game content changes.
        Localization.mText[2] += "\n- 8 Autotypen";
        Localization.mText[2] += "\n- 5 Gebäudearten";
        Localization.mText[2] += "\n- 14 Dienstleistungsarten";
        Localization.mText[2] += "\n- 40 Tuningstufen";
        Localization.mText[2] += "\n- 37 spezielle Aufgaben";
        Localization.mText[2] += "\n- ein System der sich ändernden Trends";
        Localization.mText[2] += "\n- über ein Million visuelle Autokombinationen";
        Localization.mText[2] += "\n- unbegrenzte Möglichkeit des Firmenausbaus";
        Localization.mText[2] += "\n- Kauf von Billboards und Vermieten von Werbeflächen";
        // Id 3 is a single string of terms separated by a comma and a space, not a collection. Any
        // splitting into separate terms would happen outside this method.
        Localization.mText[3] = "Autos, Reparatur, Werkstatt, Tuning, Renovierung, Mechaniker, Simulator, fix it, Manager";
        Localization.mText[4] = "Wird geladen…";
        // The %v token stays literally in the stored text. For example, if 1500 replaced it, the
        // line would read "Das Angebot: $1500".
        Localization.mText[5] = "Das Angebot: $%v";
        Localization.mText[6] = "Ich warte auf ein Angebot...";
        Localization.mText[7] = "Die Trends";
        Localization.mText[8] = "Neue Trends für: %v";
        Localization.mText[9] = "Das Auto";
        Localization.mText[10] = "Auftrag ausgeführt";
        Localization.mText[11] = "Verkauf";
        // This string holds two tokens, and "%v2%" is the token followed by a literal percent
        // sign. Replacing %v1 with Motor and %v2 with 75 would give "Gemäß dem Trend: Motor
        // (75%)". Both %v1 and %v2 begin with %v, so replacing just %v in this text would also
        // change the start of both longer tokens.
        Localization.mText[12] = "Gemäß dem Trend: %v1 (%v2%)";
        Localization.mText[13] = "Kauf";
        Localization.mText[14] = "Verbessere";
        Localization.mText[15] = "Optionen";
        Localization.mText[16] = "Diamanten";
        Localization.mText[17] = "Autoren des Spiels";
        Localization.mText[18] = "Herausgeber";
        Localization.mText[19] = "Team";
        Localization.mText[20] = "Musik";
        Localization.mText[21] = "Sound";
        Localization.mText[22] = "Besonderer Dank";
        Localization.mText[23] = "Der Belag";
        Localization.mText[24] = "Der Zaun";
        Localization.mText[25] = "Die erforderliche Stufe: %v";
        // Id 26 names the same service that the connect and disconnect questions at ids 101 and
        // 102 mention in their own text.
        Localization.mText[26] = "Google Play";
        Localization.mText[27] = "Von Zeit zur Zeit werden im Spiel Werbungen angezeigt. Für jede Werbung bekommst du als Lohn einen Diamanten.";
        Localization.mText[28] = "Möchtest du dir eine Werbung anschauen und einen zusätzlichen Diamanten bekommen?";
        Localization.mText[29] = "Stell die Einkäufe wieder her";
        Localization.mText[30] = "Leg auf";
        Localization.mText[31] = "Verbinde";
        Localization.mText[32] = "Schalte die Werbungen aus";
        Localization.mText[33] = "Empfohlene Spiele";
        Localization.mText[34] = "Ganzer Bildschirm";
        Localization.mText[35] = "Spieler";
        Localization.mText[36] = "Gib bitte deinen Namen ein";
        Localization.mText[37] = "Das Gebiet";
        Localization.mText[38] = "Das Billboard";
        Localization.mText[39] = "Du musst erst ein Billboard kaufen!";
        Localization.mText[40] = "Aktuell gibt es kein Angebot!";
        // Like the other single-token entries, id 41 carries one %v with text on one side only.
        Localization.mText[41] = "Das Level %v";
        // The "\n" splits id 42 into two lines, with %v1 ending the first line and %v2 ending the
        // second.
        Localization.mText[42] = "Erforderlich: %v1\nStufe %v2";
        // Ids 43 to 60 list buildings, each followed by its own services: ids 44 to 47 after 43,
        // 49 to 51 after 48, 53 to 55 after 52, and 57 to 60 after 56.
        Localization.mText[43] = "Die Werkstatt";
        Localization.mText[44] = "Der Motor";
        Localization.mText[45] = "Das Fahrgestell";
        Localization.mText[46] = "Die Räder";
        Localization.mText[47] = "Die Elektrik";
        Localization.mText[48] = "Die Waschanlage";
        Localization.mText[49] = "Das Putzen";
        Localization.mText[50] = "Die Reinigung";
        Localization.mText[51] = "Das Wachsen";
        Localization.mText[52] = "Die Lackiererei";
        Localization.mText[53] = "Die Farbe";
        Localization.mText[54] = "Die Details";
        Localization.mText[55] = "Die Grafik";
        Localization.mText[56] = "Das Tuning";
        // Id 57 has the same text as id 44, but the two are separate slots, so editing one leaves
        // the other unchanged.
        Localization.mText[57] = "Der Motor";
        Localization.mText[58] = "Die Aufhängung";
        Localization.mText[59] = "Die Felgen";
        Localization.mText[60] = "Die Spoiler";
        Localization.mText[61] = "Das Büro";
        Localization.mText[62] = "Der Parkplatz";
        Localization.mText[63] = "Der Eintritt";
        Localization.mText[64] = "Die Aufträge";
        Localization.mText[65] = "Der Markt";
        Localization.mText[66] = "Die Lizenzen";
        // Id 67 repeats the text of id 7, and id 68 repeats id 13. Each copy has to be changed on
        // its own.
        Localization.mText[67] = "Die Trends";
        Localization.mText[68] = "Kauf";
        Localization.mText[69] = "Die Leistung";
        Localization.mText[70] = "Die Leistungen";
        Localization.mText[71] = "Die Werbung";
        Localization.mText[72] = "Die Aufgabe";
        Localization.mText[73] = "Die Aufgaben";
        // Ids 74 to 81 are one-line explanations, in the same order as the section titles at ids
        // 64 to 73 that they follow.
        Localization.mText[74] = "Wähl ein Auto aus und führe alle notwendigen Services aus!";
        Localization.mText[75] = "Kauf ein Auto, repariere es und modernisiere es. Verkaufe es und erziele den maximalen Gewinn!";
        Localization.mText[76] = "Erwirb die Lizenz, um mehrere Autotypen reparieren zu können!";
        Localization.mText[77] = "Folge den Trends und modernisiere die Autos so, um sie so teuer wie möglich zu verkaufen!";
        Localization.mText[78] = "Entwickle deine Firma, um mehr Geld zu verdienen!";
        Localization.mText[79] = "Erziel die Leistungen und bekomm die Diamanten als Lohn!";
        Localization.mText[80] = "Information über die Werbungen!";
        Localization.mText[81] = "Erfüll die Aufgaben und bekomm zusätzliche Diamanten!";
        // Ids 82 to 90 each hold one short name with no tokens. The same names recur in the
        // licence pairs at ids 194 to 205.
        Localization.mText[82] = "Caronado";
        Localization.mText[83] = "Giant";
        Localization.mText[84] = "Aisan";
        Localization.mText[85] = "Stratos";
        Localization.mText[86] = "Vector";
        Localization.mText[87] = "Vulcan";
        Localization.mText[88] = "Olsen";
        Localization.mText[89] = "Sceo";
        Localization.mText[90] = "Revton";
        // Id 91 ends in a single %v token for a count or list.
        Localization.mText[91] = "Zu erledigende Tätigkeiten: %v";
        Localization.mText[92] = "Das Auto muss geputzt werden!";
        // Ids 93 to 98 are yes/no confirmation questions, each a complete sentence with no tokens.
        Localization.mText[93] = "Möchtest du den Auftrag auf jeden Fall ausführen?";
        Localization.mText[94] = "Möchtest du dieses Auto auf jeden Fall kaufen?";
        Localization.mText[95] = "Möchtest du dieses Auto auf jeden Fall verkaufen?";
        Localization.mText[96] = "Wählst du diese Werbung auf jeden Fall aus?";
        Localization.mText[97] = "Bist du sicher, dass du den Parkplatz entfernen möchtest?";
        Localization.mText[98] = "Bist du sicher, dass du das Spiel beenden möchtest?";
        // Ids 99 to 104 come in connect/disconnect pairs for three online services, with the odd
        // id asking to connect and the next even id asking to disconnect.
        Localization.mText[99] = "Möchtest du dich mit Facebook verbinden, um die Leistungen zugänglich zu machen oder Bekannte ins Spiel einzuladen?";
        Localization.mText[100] = "Möchtest du die Verbindung mit Facebook trennen?";
        Localization.mText[101] = "Möchtest du dich mit Google Play verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";
        Localization.mText[102] = "Möchtest du die Verbindung mit Google Play trennen?";
        Localization.mText[103] = "Möchtest du dich mit Game Center verbinden, um deine Leistungen im Verhältnis zu anderen zu verfolgen?";
        Localization.mText[104] = "Möchtest du die Verbindung mit Game Center trennen?";
        Localization.mText[105] = "Möchtest du die Werbungen völlig ausschalten?";
        Localization.mText[106] = "Möchtest du die früher gekauften Sachen wiederherstellen?";
        // The backslash escapes keep the quotation marks inside the C# literal, so the stored text
        // puts %v between literal double quotes. For example, replacing it with Anna would give
        // Möchtest du "Anna" wirklich löschen?
        Localization.mText[107] = "Möchtest du \"%v\" wirklich löschen?";
        // Ids 108 to 111 are blocking messages, each a complete sentence with no tokens.
        Localization.mText[108] = "Du hast kein freies Billboard!";
        Localization.mText[109] = "Du hast keinen freien Platz für ein Billboard. Vergrößer das Gebiet, um mehr Billboards zu kaufen.";
        Localization.mText[110] = "Du hast keinen freien Platz. Versuch die Gebäude umzustellen. Du kannst auch den Parkplatz entfernen  oder das Gebiet vergrößern.";
        Localization.mText[111] = "Du kannst den Parkplatz nicht entfernen, wenn sich ein Auto darauf befindet!";
        Localization.mText[112] = "Im Büro ist eine neue Aufgabe verfügbar. Prüf, wofür du neue Diamenten bekommen kannst.";
        Localization.mText[113] = "Die neuen Trends sind erschienen. Prüfe, wonach die Kunden jetzt am meisten suchen.";
        Localization.mText[114] = "Ein Spieler mit diesem Namen existiert bereits.";
        Localization.mText[115] = "Ich lade dich zu diesem Spiel ein!";
        Localization.mText[116] = "Lade deine Bekannten zum Spiel ein!";
        Localization.mText[117] = "Die beste Leistung";
        // Ids 118 to 167 alternate by parity: each even id is an imperative goal with no token,
        // and the next odd id is the matching progress line ending in %v. For example, 118
        // "Verdien" pairs with 119 "Verdient: %v". Inserting a string here would break that
        // pairing.
        Localization.mText[118] = "Verdien";
        Localization.mText[119] = "Verdient: %v";
        Localization.mText[120] = "Sammle die Punkte";
        Localization.mText[121] = "Gesammelte Punkte: %v";
        Localization.mText[122] = "Kauf die Gebäude";
        Localization.mText[123] = "Gekaufte Gebäude: %v";
        Localization.mText[124] = "Mach eine Verbesserung";
        Localization.mText[125] = "Gemachte Verbesserung: %v";
        Localization.mText[126] = "Kauf den Service";
        Localization.mText[127] = "Eingelöster Service: %v";
        Localization.mText[128] = "Kauf die Lizenz";
        Localization.mText[129] = "Gekaufte Lizenz: %v";
        Localization.mText[130] = "Beende die Aufgaben";
        Localization.mText[131] = "Beendete Aufgaben: %v";
        Localization.mText[132] = "Vermiete die Werbung";
        Localization.mText[133] = "Vermietete Werbung: %v";
        Localization.mText[134] = "Führ die Aufträge aus";
        Localization.mText[135] = "Ausgeführte Aufträge: %v";
        Localization.mText[136] = "Verkauf die Autos";
        Localization.mText[137] = "Verkaufte Autos: %v";
        // In ids 138 and 139 the "100%" is literal text, not a token. Only the trailing %v in id
        // 139 is a token.
        Localization.mText[138] = "Verkauf in Trends 100%";
        Localization.mText[139] = "Verkauft in Trends 100%: %v";
        Localization.mText[140] = "Reparier die Räder";
        Localization.mText[141] = "Reparierte Räder: %v";
        Localization.mText[142] = "Reparier die Fahrgestelle";
        Localization.mText[143] = "Reparierte Fahrgestelle: %v";
        Localization.mText[144] = "Reparier die Motoren";
        Localization.mText[145] = "Reparierte Motoren: %v";
        Localization.mText[146] = "Reparier die Elektrik";
        Localization.mText[147] = "Reparierte Elektrik: %v";
        Localization.mText[148] = "Putz die Autos";
        Localization.mText[149] = "Geputzte Autos: %v";
        Localization.mText[150] = "Reinige die Autos";
        Localization.mText[151] = "Gereinigte Autos: %v";
        Localization.mText[152] = "Wachs die Autos ein";
        Localization.mText[153] = "Gewachste Autos: %v";
        Localization.mText[154] = "Ӓnder die Farbe";
        Localization.mText[155] = "Geänderte Farbe: %v";
        Localization.mText[156] = "Trage die Details auf";
        Localization.mText[157] = "Aufgetragene Details: %v";
        Localization.mText[158] = "Trage die Grafiken auf";
        Localization.mText[159] = "Aufgetragene Grafiken: %v";
        Localization.mText[160] = "Tune den Motor";
        Localization.mText[161] = "Getunter Motor: %v";
        Localization.mText[162] = "Tune die Aufhängung";
        Localization.mText[163] = "Getunte Aufhängung: %v";
        Localization.mText[164] = "Tune die Felgen";
        Localization.mText[165] = "Getunte Felgen: %v";
        Localization.mText[166] = "Tune die Spoiler";
        Localization.mText[167] = "Getunte Spoiler: %v";
        // Ids 168 to 205 also come in pairs, with the even id saying "buy" and the odd id saying
        // "bought". None of them carries a token, so each string is complete as stored.
        Localization.mText[168] = "Kauf die Lackererei";
        Localization.mText[169] = "Die Lackererei gekauft";
        Localization.mText[170] = "Kauf das Tuning";
        Localization.mText[171] = "Das Tuning gekauft";
        Localization.mText[172] = "Kauf den Service in der Werkstatt: Fahrgestell";
        Localization.mText[173] = "Service in der Werkstatt wurde gekauft: Fahrgestell";
        Localization.mText[174] = "Kauf den Service in der Werkstatt: Motor";
        Localization.mText[175] = "Service in der Werkstatt wurde gekauft: Motor";
        Localization.mText[176] = "Kauf den Service in der Werkstatt: Elektrik";
        Localization.mText[177] = "Service in der Werkstatt wurde gekauft: Elektrik";
        Localization.mText[178] = "Kauf den Service in der Waschanlage: Reinigung";
        Localization.mText[179] = "Service in der Waschanlage wurde gekauft: Reinigung";
        Localization.mText[180] = "Kauf den Service in der Waschanlage: Wachsen";
        Localization.mText[181] = "Service in der Waschanlage wurde gekauft: Wachsen";
        Localization.mText[182] = "Kauf den Service in der Lackiererei: Details";
        Localization.mText[183] = "Service in der Lackiererei wurde gekauft: Details";
        Localization.mText[184] = "Kauf den Service in der Lackiererei: Grafik";
        Localization.mText[185] = "Service in der Lackiererei wurde gekauft: Grafik";
        // Each service pair names its building and then the service after a colon. This keeps the
        // same order of building and part used by the building titles at ids 43 to 60.
        Localization.mText[186] = "Kauf den Service im Tuning: Aufhängung";
        Localization.mText[187] = "Service im Tuning wurde gekauft: Aufhängung";
        Localization.mText[188] = "Kauf den Service im Tuning: Felgen";
        Localization.mText[189] = "Service im Tuning wurde gekauft: Felgen";
        Localization.mText[190] = "Kauf den Service im Tuning: Spoiler";
        Localization.mText[191] = "Service im Tuning wurde gekauft: Spoiler";
        Localization.mText[192] = "Kauf ein Gebiet";
        Localization.mText[193] = "Gebiet wurde gekauft";
        // The six licence pairs cover six of the names at ids 82 to 90, and each ends with the
        // name after a colon.
        Localization.mText[194] = "Kauf die Lizenz: Aisan";
        Localization.mText[195] = "Lizenz wurde gekauft: Aisan";
        Localization.mText[196] = "Kauf die Lizenz: Stratos";
        Localization.mText[197] = "Lizenz wurde gekauft: Stratos";
        Localization.mText[198] = "Kauf die Lizenz: Vector";
        Localization.mText[199] = "Lizenz wurde gekauft: Vector";
        Localization.mText[200] = "Kauf die Lizenz: Vulcan";
        Localization.mText[201] = "Lizenz wurde gekauft: Vulcan";
        Localization.mText[202] = "Kauf die Lizenz: Olsen";
        Localization.mText[203] = "Lizenz wurde gekauft: Olsen";
        Localization.mText[204] = "Kauf die Lizenz: Sceo";
        Localization.mText[205] = "Lizenz wurde gekauft: Sceo";
        // Ids 206 to 239 repeat the goal/progress pattern with %v on odd ids. Several of them are
        // identical to earlier ones: for example, 212 and 213 match 140 and 141, and 232 to 239
        // match 160 to 167.
        Localization.mText[206] = "Reparier das Auto";
        Localization.mText[207] = "Das Auto wurde repariert: %v";
        Localization.mText[208] = "Verkauf das Auto";
        Localization.mText[209] = "Das Auto wurde verkauft: %v";
        Localization.mText[210] = "Verkauf das Auto mit 100 % Trend";
        Localization.mText[211] = "Das Auto mit 100 % Trend wurde verkauft: %v";
        Localization.mText[212] = "Reparier die Räder";
        Localization.mText[213] = "Reparierte Räder: %v";
        Localization.mText[214] = "Reparier das Fahrgestell";
        Localization.mText[215] = "Das Fahrgestell wurde repariert: %v";
        Localization.mText[216] = "Reparier den Motor";
        Localization.mText[217] = "Reparierter Motor: %v";
        Localization.mText[218] = "Reparier die Elektrik";
        Localization.mText[219] = "Reparierte Elektrik: %v";
        Localization.mText[220] = "Putz das Auto";
        Localization.mText[221] = "Geputztes Auto: %v";
        Localization.mText[222] = "Reinige die Polsterung";
        Localization.mText[223] = "Gereinigte Polsterung: %v";
        Localization.mText[224] = "Wachs die Karosserie ein";
        Localization.mText[225] = "Gewachste Karosserie: %v";
        Localization.mText[226] = "Ӓnder die Farbe";
        Localization.mText[227] = "Geänderte Farbe: %v";
        Localization.mText[228] = "Trage Details auf";
        Localization.mText[229] = "Aufgetragene Details: %v";
        Localization.mText[230] = "Trage Grafik auf";
        Localization.mText[231] = "Aufgetragene Grafik: %v";
        Localization.mText[232] = "Tune den Motor";
        Localization.mText[233] = "Getunter Motor: %v";
        Localization.mText[234] = "Tune die Aufhängung";
        Localization.mText[235] = "Getunte Aufhängung: %v";
        Localization.mText[236] = "Tune die Felgen";
        Localization.mText[237] = "Getunte Felgen: %v";
        Localization.mText[238] = "Tune die Spoiler";
        Localization.mText[239] = "Getunte Spoiler: %v";
        // Ids 240 to 247 pair a short title on the even id with an "ended" message on the odd id.
        // Neither has a token.
        Localization.mText[240] = "Diner Mania";
        Localization.mText[241] = "Diner Mania Werbung wurde beendet";
        Localization.mText[242] = "CMS";
        Localization.mText[243] = "Car Mechanic Simulator 2014 Werbung wurde beendet";
        Localization.mText[244] = "Farm Fix";
        Localization.mText[245] = "Farm Fix Simulator 2014 Werbung wurde beendet";
        Localization.mText[246] = "Truck Fix";
        Localization.mText[247] = "Truck Fix Simulator 2014 Werbung wurde beendet";
        // Ids 248 to 297 are tutorial sentences stored in the order the ids run, and each one is a
        // complete message with no tokens.
        Localization.mText[248] = "Herzlich Willkommen im Speil Car Mechanic Manager.";
        Localization.mText[249] = "Das ist dein Büro. Hier verwaltest du die verschiedenen Elemente des Spiels.";
        Localization.mText[250] = "Zum Anfang müssen wir uns um die Möglichkeiten der Reparatur von Autos kümmern.";
        Localization.mText[251] = "Hier kontrollierst du die Entwicklung deiner Firma. Fange mit Einkäufen an.";
        Localization.mText[252] = "Wähl das Gebäude Werkstatt aus.";
        Localization.mText[253] = "Jede Sache kann man für Geld oder Diamanten kaufen.";
        Localization.mText[254] = "Das Gebäude kann auf einen beliebigen, freien Platz verschoben werden.";
        Localization.mText[255] = "Später wird man das Gebiet der Firma vergrößern können, um mehr Gebäude zuplazieren.";
        Localization.mText[256] = "Verschieb die Gebäude in beliebiger Richtung.";
        // Ids 257 and 258 are identical except for the verb, Drück in one and Klick in the other.
        // The same holds for 298/299, 301/302 and 305/306, so a wording change must be made to
        // both members of each pair.
        Localization.mText[257] = "Prima! Drück ganz egal wohin außerhalb des Gebäudes, um diese Lage zu bestätigen.";
        Localization.mText[258] = "Prima! Klick ganz egal wohin außerhalb des Gebäudes, um diese Lage zu bestätigen.";
        Localization.mText[259] = "Lass uns prüfen, was wir in unserer Werkstatt machen können.";
        Localization.mText[260] = "Wir fangen mit der ersten Stufe an. Je höher die Stufe ist, desto schneller ist die Arbeit und desto mehre Servicearten können wir haben.";
        Localization.mText[261] = "Hier kann man die Stufe des Gebäudes vergrößern.";
        Localization.mText[262] = "Momentan kann man nur die Räder reparieren.  Andere Services muss man sich verdienen.";
        Localization.mText[263] = "Wir werden jetzt einen Parkplatz kaufen!";
        Localization.mText[264] = "Der Parkplatz ist bei der großen Menge von reparierten Autos nützlich.";
        Localization.mText[265] = "Wir haben schon die Werkstatt und den Parkplatz - jetzt der erste Auftrag!";
        Localization.mText[266] = "Das ist eine Liste der Reparaturen von Autos. Ein Kunde wartet schon!";
        Localization.mText[267] = "Bei diesem Auto muss man die Räder reparieren. Jeder ausgeführter Service gibt Punkte für die nächste Stufe und Geld.";
        Localization.mText[268] = "Gleich wird das Auto vom Kunden geliefert...";
        Localization.mText[269] = "Es ist schon da! Plaziere das Auto in die Werkstatt.";
        Localization.mText[270] = "Über dem Auto sieht man die aktuell verfügbaren Services. Führ den Räder-Service aus.";
        Localization.mText[271] = "Der Service dauert ziemlich lang. Wir können diese Zeit bedeutend mit der Vergrößerung der Stufe verkürzen.";
        Localization.mText[272] = "Glückwunsch! Der erste Service wurde beendet.";
        Localization.mText[273] = "Wir geben das Auto jetzt dem zufriedenen Kunden zurück. Wir bekommen erste verdiente Punkte und Geld.";
        Localization.mText[274] = "Man muss die Firma entfalten. Kaufen wir das nächste Gebäude!";
        Localization.mText[275] = "Autos verschmutzen ständig. Eine Waschanlage ist eine gute Idee für die zusätzlichen Gewinne.";
        Localization.mText[276] = "Wir können selbst die Autos kaufen und dann verkaufen.";
        Localization.mText[277] = "Die verkauften Autos können wir so modernisieren, um so viel Geld wie möglich zu verdienen.";
        Localization.mText[278] = "Es gibt das erste Verkaufsangebot, lass es uns kaufen!";
        Localization.mText[279] = "Es wird eine Weile dauern, bis wir das gekaufte Auto bekommen...";
        Localization.mText[280] = "Plaziere das Auto in die Werkstatt.";
        Localization.mText[281] = "Das Auto wurde schon repariert, putzen wir es, um mehr Geld zu verdienen.";
        Localization.mText[282] = "Fang mit dem Autowaschen an.";
        Localization.mText[283] = "Das ist alles, was wir vorerst machen können. Es lohnt sich, andere Gebäude zu kaufen, um den anhaltenden Trends zu folgen.";
        Localization.mText[284] = "Ein Auto, das gemäß der folgenden Trends modernisiert wurde, kann man für einen hohen Preis verkaufen. Trends kann man jederzeit prüfen.";
        Localization.mText[285] = "In Trends-Sektion sehen wir nur die Autos, für die wir die Lizenz haben. Momentan sehen wir nur die Informationen über ein Modell.";
        Localization.mText[286] = "Lass uns prüfen, ob unser Auto dem anhaltenden Trend entsprechend ist.";
        Localization.mText[287] = "Wenn wir mehr Elemente, die den Trends entsprechend sind, haben, dann verdienen wir mehr. 100% der entsprechenden Elemente bedeutet Doppelgewinn.";
        Localization.mText[288] = "Kaufen wir die nächste Lizenz.";
        Localization.mText[289] = "Wir wählen die Lizenz für die Reparatur vom Auto Giant aus.";
        Localization.mText[290] = "Wir können eine Fläche für die Werbungen vermieten. Das ist immer ein zusätlicher Gewinn.";
        Localization.mText[291] = "Zuerst müssen wir ein Billboard kaufen.";
        Localization.mText[292] = "Jetzt können wir die Werbefläche vermieten.";
        Localization.mText[293] = "Wir haben schon das erste Angebot bekommen. Wir sollten jede Gelegenheit des Gewinns ausnutzen – vermieten wir!";
        // Ids 294 and 295 differ only in the reward named at the end, Diamante in one and Geld in
        // the other.
        Localization.mText[294] = "Bei der Erfüllung der Aufgaben bekommen wir zusätzliche Punkte und Diamante.";
        Localization.mText[295] = "Bei der Erfüllung der Aufgaben bekommen wir zusätzliche Punkte und Geld.";
        Localization.mText[296] = "Hier findest du die genauen Statistiken der ganzen Karriere. Die Daten werden fortlaufend aktualisiert.";
        Localization.mText[297] = "Du weißt schon alles, was erforderlich ist, um diese Firma zu führen. Viel Erfolg!";
        // Ids 298 to 317 are short parenthesised hints shown under tutorial steps.
        Localization.mText[298] = "(Drück irgendwo, um fortzufahren)";
        Localization.mText[299] = "(Klick irgendwo, um fortzufahren)";
        Localization.mText[300] = "(Markiere das Büro)";
        Localization.mText[301] = "(Drück hier)";
        Localization.mText[302] = "(Klick hier)";
        Localization.mText[303] = "(Markier die Werkstatt)";
        Localization.mText[304] = "(Verschieb das Gebäude)";
        Localization.mText[305] = "(Drück irgendwo, außerhalb der Werkstatt)";
        Localization.mText[306] = "(Klick irgendwo, außerhalb der Werkstatt)";
        Localization.mText[307] = "(Warte auf den Autotransporter)";
        Localization.mText[308] = "(Markier das Auto)";
        Localization.mText[309] = "(Greif und zieh das Auto)";
        Localization.mText[310] = "(Fang mit dem Service an)";
        Localization.mText[311] = "(Warte auf das Ende des Services)";
        Localization.mText[312] = "(Kauf das Gebäude)";
        Localization.mText[313] = "(Kauf den Parkplatz)";
        Localization.mText[314] = "(Kauf die Lizenz)";
        Localization.mText[315] = "(Kauf das Auto)";
        Localization.mText[316] = "(Nimm den Auftrag an)";
        Localization.mText[317] = "(Vermiete die Werbung)";
        // Ids 318 to 330 are short first-person lines whose ids run in a fixed sequence.
        // Reordering or inserting text would shift that sequence.
        Localization.mText[318] = "Das bin ich.";
        Localization.mText[319] = "Ich liebe diese Arbeit.";
        Localization.mText[320] = "Die Autos sind meine Leidenschaft.";
        Localization.mText[321] = "Ich sollte mich bestätigt fühlen... Aber auf was zähle ich?";
        Localization.mText[322] = "Und was habe ich davon?";
        Localization.mText[323] = "Ach ja... es gibt die Diplome...";
        Localization.mText[324] = "Wieder Diplome... mehr Diplome...";
        Localization.mText[325] = "Aber... denken wir daran...";
        Localization.mText[326] = "Ich und die Werkstatt - das ist OK...";
        Localization.mText[327] = "Entfernen wir den Leiter...";
        Localization.mText[328] = "Ja!";
        Localization.mText[329] = "Es geht eben darum!";
        Localization.mText[330] = "Es ist die Zeit gekommen, eine eigene Firma zu gründen!";
        // Id 331 has the same text as id 117, and each is kept separately.
        Localization.mText[331] = "Die beste Leistung";
        // From id 332 to id 406, entries come in groups of three: a title, a goal and a completion
        // message. Id 332 is the first title, 333 its goal and 334 its completion. The last group
        // is 404 to 406, so a group's title id is 332 plus a multiple of three.
        Localization.mText[332] = "Dicker Fisch";
        // The thousands in "1 000 000 $" are separated by spaces, and the currency sign comes
        // after the amount. Id 5 instead puts "$" before its value.
        Localization.mText[333] = "Verdiene 1 000 000 $";
        Localization.mText[334] = "1 000 000 $ wurden verdient";
        Localization.mText[335] = "Eifriger Sammler";
        // The count 5000 appears as literal text in both 336 and 337, and likewise in the other
        // goal and completion pairs. Changing a count means editing both strings of its group.
        Localization.mText[336] = "Sammle 5000 Punkte";
        Localization.mText[337] = "5000 Punkte wurden gesammelt";
        Localization.mText[338] = "Einen unerschrockener Baumeister";
        Localization.mText[339] = "Kauf 6 Gebäude";
        // The goal counts, such as 6, 30, 16, 7 and 20 here, are literal digits inside the text
        // and not read from any variable.
        Localization.mText[340] = "6 Gebäude wurden gekauft";
        Localization.mText[341] = "Allerweltskerl";
        Localization.mText[342] = "Mach 30 Verbesserungen";
        Localization.mText[343] = "30 Verbesserungen wurden gemacht";
        Localization.mText[344] = "Auf ein Ziel konzentriert";
        Localization.mText[345] = "Kauf 16 Services auf";
        Localization.mText[346] = "16 Services wurden aufgekauft";
        Localization.mText[347] = "Sammler";
        Localization.mText[348] = "Kauf 7 Lizenzen";
        Localization.mText[349] = "7 Lizenzen wurden gekauft";
        Localization.mText[350] = "Zu allem bereit";
        Localization.mText[351] = "Beende 20 Aufgaben";
        Localization.mText[352] = "20 Aufgaben wurden beendet";
        Localization.mText[353] = "Werbefresser";
        Localization.mText[354] = "Beende 20 Werbungen";
        Localization.mText[355] = "20 Werbungen wurden beendet";
        Localization.mText[356] = "Virtuose des Services";
        Localization.mText[357] = "Erfülle 100 Aufträge";
        Localization.mText[358] = "100 Aufträge wurden erfüllt";
        Localization.mText[359] = "Titan der Arbeit";
        Localization.mText[360] = "Verkauf 100 Autos";
        Localization.mText[361] = "100 Autos wurden verkauft";
        Localization.mText[362] = "Immer in sein";
        // Id 363's text includes a literal "100%" with no token after it, so nothing in these
        // strings is substituted.
        Localization.mText[363] = "Verkauf 50 Autos in 100% Trends";
        Localization.mText[364] = "50 Autos wurden in 100 % Trends verkauft";
        Localization.mText[365] = "Wahnsinniger Vulkanisateur";
        Localization.mText[366] = "Reparier 200 mal die Räder";
        Localization.mText[367] = "Die Räder wurden 200 mal repariert";
        Localization.mText[368] = "Platin-Auspufftopf";
        Localization.mText[369] = "Reparier 200 mal die Fahrgestelle";
        Localization.mText[370] = "Die Fahrgestelle wurden 200 mal  repariert.";
        Localization.mText[371] = "Goldener Kolben";
        Localization.mText[372] = "Reparier 200 mal die Motoren";
        Localization.mText[373] = "Die Motoren wurden 200 mal   repariert";
        Localization.mText[374] = "Immer mit dem Strom";
        Localization.mText[375] = "Reparier 200 mal die Elektrik";
        Localization.mText[376] = "Die Elektrik wurde 200 mal repariert";
        Localization.mText[377] = "Bad-Liebhaber";
        Localization.mText[378] = "Wasch 150 Autos";
        Localization.mText[379] = "150 Autos wurden gewaschen";
        Localization.mText[380] = "Putzteufel";
        Localization.mText[381] = "Reinige 150 Autos";
        Localization.mText[382] = "150 Autos wurden gereinigt";
        Localization.mText[383] = "Polier-Meister";
        Localization.mText[384] = "Wachs 150 Autos ein";
        Localization.mText[385] = "150 Autos wurde gewachst";
        Localization.mText[386] = "Maler-Artist";
        Localization.mText[387] = "Ӓnder 100 mal die Farbe";
        Localization.mText[388] = "Die Farbe wurde 100 mal geändert";
        Localization.mText[389] = "Liebhaber der Details";
        Localization.mText[390] = "Trag 100 mal die Details auf";
        Localization.mText[391] = "Die Details wurden 100 mal aufgetragen";
        Localization.mText[392] = "Graffitimeister";
        Localization.mText[393] = "Trag 100 mal die Grafiken auf";
        Localization.mText[394] = "Die Grafiken wurden 100 mal aufgetragen";
        Localization.mText[395] = "Schnell und Wütend";
        Localization.mText[396] = "Tune 100 mal den Motor";
        Localization.mText[397] = "Der Motor wurde 100 mal getunt";
        Localization.mText[398] = "Genie der Aufhängung";
        Localization.mText[399] = "Tune 100 mal die Aufhängung";
        Localization.mText[400] = "Die Aufhängung wurde 100 mal getunt";
        Localization.mText[401] = "Echter Kenner";
        Localization.mText[402] = "Tune 100 mal die Felgen";
        Localization.mText[403] = "Die Felgen wurde 100 mal getunt";
        Localization.mText[404] = "Rennfreak";
        Localization.mText[405] = "Tune 100 mal die Spoiler";
        // Id 406 is the highest index this method writes and closes the last title/goal/completion
        // group, which began at 404.
        Localization.mText[406] = "Die Spoiler wurden 100 mal getunt";
    }
}
