/*
 * Fills the inherited mText table with Polish strings for integer keys 1 to 406 when Prepare is
 * called, and key 0 is not set here. Every entry is a single literal assignment except key 2,
 * which is built by appending lines one after another. Related strings sit at neighbouring keys:
 * goal and progress pairs, tutorial steps with bracketed hints, and achievement triples of title,
 * goal and completed text. Prepare takes no input and returns nothing, and its only effect is to
 * overwrite these entries with the values below.
 */
using UnityEngine;

/// <summary>
/// mText is not declared in this class, so it comes from Localization. Prepare writes to it without
/// any qualifier, and the class adds no fields of its own.
/// </summary>
public class LocalizationPolish : Localization
{
	/// <summary>
	/// Static, so it runs without an instance. Running it twice gives the same result, because each
	/// key gets a plain assignment and key 2 is reset before its appends begin.
	/// </summary>
	public static void Prepare()
	{
        mText[1] = "Zarządzaj serwisem samochodowym, lakiernią, myjnią\u00A0 oraz tuninguj samochody.";
        // Key 2 is assembled in steps. This plain assignment replaces any earlier value, and each
        // following += adds one more line after a \n. Without this first =, a second call to
        // Prepare would tack a full second copy onto the old text. The order of the appends is the
        // order of the lines in the final text.
        mText[2] = "Kochasz samochody? Lubisz się nimi zajmować?";
        mText[2] += "\nMycie, czyszczenie, woskowanie, zmiana koloru lakieru, naprawy – spełnij wszystkie życzenia klientów!";
        mText[2] += "\nKupuj używane samochody, naprawiaj je i sprzedawaj.";
        mText[2] += "\nChcesz zarobić więcej? Sprawdzaj Trendy i podrasuj samochody przed sprzedażą.";
        mText[2] += "\nNowe spoilery? Specjalne malowanie? A może tuning silnika?";
        mText[2] += "\nW Car Mechanic Manager to wszystko jest możliwe!";
        mText[2] += "\nCechy gry:";
        // Each feature line begins with \n and then "- ". The list therefore shows one item per
        // line under the heading line appended just before it.
        mText[2] += "\n- 8 typów samochodów";
        mText[2] += "\n- 5 rodzajów budynków";
        mText[2] += "\n- 14 rodzajów serwisów";
        mText[2] += "\n- 40 poziomów ulepszeń";
        mText[2] += "\n- 37 specjalnych Zadań do wykonania";
        mText[2] += "\n- system zmieniających się Trendów";
        mText[2] += "\n- ponad milion kombinacji wizualnych samochodów";
        mText[2] += "\n- nieograniczona możliwość rozbudowy firmy";
        mText[2] += "\n- zakup billboardów i wynajmowanie powierzchni reklamowych";
        // Key 3 is one string of comma-separated keywords, not a collection. Nothing in this
        // method splits it on the commas.
        mText[3] = "samochód, napraw, warsztat, tuning, pomaluj, mechanik, symulator, fix it, menadżer";
        mText[4] = "Ładowanie...";
        // The $ is literal text placed just before the %v token, so whatever replaces the token
        // shows after a dollar sign. For example, a value of 500 in place of %v gives "Oferta:
        // $500".
        mText[5] = "Oferta: $%v";
        mText[6] = "Czekam na ofertę...";
        mText[7] = "Trendy";
        mText[8] = "Nowe Trendy za: %v";
        mText[9] = "Samochód";
        mText[10] = "Zlecenie zakończone";
        mText[11] = "Sprzedaj";
        // This text has two separate tokens, %v1 and %v2. The % directly after %v2 is literal, so
        // the second value is followed by a percent sign, e.g. "Zgodne z Trendem: 3 (60%)" when 3
        // and 60 go in.
        mText[12] = "Zgodne z Trendem: %v1 (%v2%)";
        mText[13] = "Kup";
        mText[14] = "Ulepsz";
        mText[15] = "Opcje";
        mText[16] = "Diamenty";
        mText[17] = "Autorzy";
        mText[18] = "Wydawca";
        mText[19] = "Zespół";
        mText[20] = "Muzyka";
        mText[21] = "Dźwięki";
        mText[22] = "Specjalne podziękowania";
        mText[23] = "Nawierzchnia";
        mText[24] = "Ogrodzenie";
        mText[25] = "Wymagany Poziom: %v";
        mText[26] = "Google Play";
        // Keys 27 and 28 are advert notices with no tokens. Key 28 asks a yes/no question, unlike
        // the plain statement in key 27.
        mText[27] = "Co jakiś czas w grze będą wyświetlane reklamy. Za każdą reklamę otrzymasz w nagrodę jeden Diament.";
        mText[28] = "Czy chcesz obejrzeć reklamę i otrzymać dodatkowy Diament?";
        mText[29] = "Przywróć zakupy";
        mText[30] = "Rozłącz";
        mText[31] = "Połącz";
        mText[32] = "Wyłącz reklamy";
        mText[33] = "Polecane gry";
        mText[34] = "Pełny ekran";
        mText[35] = "Profile";
        mText[36] = "Dodaj profil";
        mText[37] = "Teren";
        mText[38] = "Billboard";
        mText[39] = "Musisz najpierw kupić Billboard!";
        mText[40] = "Aktualnie nie ma żadnej oferty!";
        mText[41] = "Poziom %v";
        // The \n between the two tokens puts the level on a second line, below the requirement.
        mText[42] = "Wymagane: %v1\nPoziom %v2";
        mText[43] = "Warsztat";
        // Key 44 and key 57 hold the same word, as do keys 7 and 67 and keys 13 and 68. Each key
        // is assigned on its own, so changing one leaves its twin unchanged.
        mText[44] = "Silnik";
        mText[45] = "Podwozie";
        mText[46] = "Koła";
        mText[47] = "Elektryka";
        mText[48] = "Myjnia";
        mText[49] = "Mycie";
        mText[50] = "Czyszczenie";
        mText[51] = "Woskowanie";
        mText[52] = "Lakiernia";
        mText[53] = "Kolor";
        mText[54] = "Detale";
        mText[55] = "Grafika";
        mText[56] = "Tuning";
        mText[57] = "Silnik";
        mText[58] = "Zawieszenie";
        mText[59] = "Felgi";
        mText[60] = "Spoilery";
        mText[61] = "Biuro";
        mText[62] = "Parking";
        mText[63] = "Wejście";
        mText[64] = "Zlecenia";
        mText[65] = "Giełda";
        mText[66] = "Licencje";
        mText[67] = "Trendy";
        mText[68] = "Kup";
        mText[69] = "Osiągnięcie";
        mText[70] = "Osiągnięcia";
        mText[71] = "Reklama";
        mText[72] = "Zadanie";
        mText[73] = "Zadania";
        mText[74] = "Wybierz samochód i wykonaj wszystkie niezbędne Serwisy!";
        mText[75] = "Kup samochód, napraw go i zmodernizuj. Sprzedaj z maksymalnym zyskiem!";
        mText[76] = "Wykup Licencje, aby naprawiać więcej typów samochodów!";
        mText[77] = "Sprawdzaj Trendy i modernizuj samochody tak, żeby sprzedać je jak najdrożej!";
        mText[78] = "Rozwijaj swoją firmę, aby zarabiać coraz więcej!";
        mText[79] = "Zdobywaj Osiągnięcia i odbierz Diamenty w nagrodę!";
        mText[80] = "Informacja o Reklamach!";
        mText[81] = "Wykonuj Zadania i zdobywaj dodatkowe Diamenty!";
        // Keys 82 to 90 are single words with no tokens. Six of them appear again after "Kup
        // Licencję:" in keys 194 to 205, and the word at key 83 appears in the sentence at key
        // 289. Those copies are separate literals, so renaming a word here does not change them.
        mText[82] = "Caronado";
        mText[83] = "Giant";
        mText[84] = "Aisan";
        mText[85] = "Stratos";
        mText[86] = "Vector";
        mText[87] = "Vulcan";
        mText[88] = "Olsen";
        mText[89] = "Sceo";
        mText[90] = "Revton";
        mText[91] = "Czynności do wykonania: %v";
        mText[92] = "Samochód musi zostać umyty!";
        mText[93] = "Na pewno chcesz wykonać to Zlecenie?";
        mText[94] = "Na pewno chcesz kupić ten samochód?";
        mText[95] = "Na pewno chcesz sprzedać ten samochód?";
        mText[96] = "Na pewno wybierasz tą Reklamę?";
        mText[97] = "Czy na pewno chcesz usunąć parking?";
        mText[98] = "Czy na pewno chcesz wyjść z gry?";
        // Keys 99 to 104 come in connect/disconnect question pairs, one pair for each of three
        // online services.
        mText[99] = "Czy chcesz połączyć się z Facebook, żeby udostępniać osiągnięcia lub zapraszać znajomych do gry?";
        mText[100] = "Czy chcesz rozłączyć się z Facebook?";
        mText[101] = "Czy chcesz połączyć się z Google Play, żeby śledzić swoje osiągnięcia względem innych?";
        mText[102] = "Czy chcesz rozłączyć się z Google Play?";
        mText[103] = "Czy chcesz połączyć się z Game Center, żeby śledzić swoje osiągnięcia względem innych?";
        mText[104] = "Czy chcesz rozłączyć się z Game Center?";
        mText[105] = "Czy chcesz całkowicie wyłączyć reklamy w grze?";
        mText[106] = "Czy chcesz przywrócić zakupione wcześniej rzeczy?";
        // The escaped quotes put literal double quotes around the %v token, so the inserted
        // profile name shows in quotation marks.
        mText[107] = "Czy na pewno chcesz usunąć profil \"%v\"?";
        mText[108] = "Nie masz wolnego Billboardu!";
        mText[109] = "Nie masz wolnego miejsca na Billboard. Powiększ teren aby zakupić więcej Billboardów.";
        mText[110] = "Nie masz wolnego miejsca. Spróbuj przestawić budynki. Możesz także usunąć parking lub powiększyć teren.";
        mText[111] = "Nie możesz usunąć parkingu, gdy ustawiony jest na nim samochód!";
        mText[112] = "W Biurze dostępne jest nowe Zadanie. Sprawdź za co możesz zdobyć dodatkowe Diamenty.";
        mText[113] = "Pojawiły się nowe Trendy. Sprawdź, czego teraz najbardziej poszukują klienci.";
        mText[114] = "Profil o takiej nazwie już istnieje!";
        mText[115] = "Zapraszam Cię do zagrania w tą grę!";
        mText[116] = "Zaproś swoich znajomych do gry!";
        // Key 331 holds exactly the same text as this key, at a different key.
        mText[117] = "Najlepszy wynik";
        // From key 118 to key 167 the keys come in pairs. The even key holds an imperative goal,
        // and the next odd key holds the matching past-tense text ending in ": %v". For example,
        // key 140 is "Napraw Koła" (repair wheels) and key 141 is "Naprawiono Koła: %v".
        mText[118] = "Zarób";
        mText[119] = "Zarobiono: %v";
        mText[120] = "Zgromadź Punkty";
        mText[121] = "Zgromadzono Punkty: %v";
        mText[122] = "Zakup Budynki";
        mText[123] = "Zakupiono Budynki: %v";
        mText[124] = "Wykonaj Ulepszenie";
        mText[125] = "Wykonano Ulepszenia: %v";
        mText[126] = "Wykup Serwisy";
        mText[127] = "Wykupiono Serwisy: %v";
        mText[128] = "Zakup Licencje";
        mText[129] = "Zakupiono Licencje: %v";
        mText[130] = "Ukończ Zadania";
        mText[131] = "Ukończono Zadania: %v";
        mText[132] = "Wynajmij Reklamę";
        mText[133] = "Wynajęto Reklamę: %v";
        mText[134] = "Wykonaj Zlecenia";
        mText[135] = "Wykonano Zlecenia: %v";
        mText[136] = "Sprzedaj samochody";
        mText[137] = "Sprzedano samochody: %v";
        // The % after 100 follows a digit, not a v, so it is plain text and not a token. The odd
        // partner at key 139 keeps the same literal and adds ": %v" after it.
        mText[138] = "Sprzedaj w Trendach 100%";
        mText[139] = "Sprzedano w Trendach 100%: %v";
        mText[140] = "Napraw Koła";
        mText[141] = "Naprawiono Koła: %v";
        mText[142] = "Napraw Podwozia";
        mText[143] = "Naprawiono Podwozia: %v";
        mText[144] = "Napraw Silniki";
        mText[145] = "Naprawiono Silniki: %v";
        mText[146] = "Napraw Elektrykę";
        mText[147] = "Naprawiono Elektrykę: %v";
        mText[148] = "Umyj samochody";
        mText[149] = "Umyto samochody: %v";
        mText[150] = "Wyczyść samochody";
        mText[151] = "Wyczyszczono samochody: %v";
        mText[152] = "Nawoskuj samochody";
        mText[153] = "Nawoskowano samochody: %v";
        mText[154] = "Zmień Kolor";
        mText[155] = "Zmieniono Kolor: %v";
        mText[156] = "Nałóż Detale";
        mText[157] = "Nałożono Detale: %v";
        mText[158] = "Nałóż Grafiki";
        mText[159] = "Nałożono Grafiki: %v";
        mText[160] = "Stuninguj Silnik";
        mText[161] = "Stuningowano Silnik: %v";
        mText[162] = "Stuninguj Zawieszenie";
        mText[163] = "Stuningowano Zawieszenie: %v";
        mText[164] = "Stuninguj Felgi";
        mText[165] = "Stuningowano Felgi: %v";
        mText[166] = "Stuninguj Spoilery";
        mText[167] = "Stuningowano Spoilery: %v";
        // Keys 168 to 205 keep the even/odd pairing. However, the odd past-tense entries have no
        // %v token, because each names a single purchase instead of a count.
        mText[168] = "Kup Lakiernię";
        mText[169] = "Kupiono Lakiernię";
        mText[170] = "Kup Tuning";
        mText[171] = "Kupiono Tuning";
        mText[172] = "Kup Serwis w Warsztacie: Podwozie";
        mText[173] = "Zakupiono Serwis w Warsztacie: Podwozie";
        mText[174] = "Kup Serwis w Warsztacie: Silnik";
        mText[175] = "Zakupiono Serwis w Warsztacie: Silnik";
        mText[176] = "Kup Serwis w Warsztacie: Elektryka";
        mText[177] = "Zakupiono Serwis w Warsztacie: Elektryka";
        mText[178] = "Kup Serwis w Myjni: Czyszczenie";
        mText[179] = "Zakupiono Serwis w Myjni: Czyszczenie";
        mText[180] = "Kup Serwis w Myjni: Woskowanie";
        mText[181] = "Zakupiono Serwis w Myjni: Woskowanie";
        mText[182] = "Kup serwis w Lakierni: Detale";
        mText[183] = "Zakupiono Serwis w Lakierni: Detale";
        mText[184] = "Kup Serwis w Lakierni: Grafika";
        mText[185] = "Zakupiono Serwis w Lakierni: Grafika";
        mText[186] = "Kup Serwis w Tuningu: Zawieszenie";
        mText[187] = "Zakupiono Serwis w Tuningu: Zawieszenie";
        mText[188] = "Kup Serwis w Tuningu: Felgi";
        mText[189] = "Zakupiono Serwis w Tuningu: Felgi";
        mText[190] = "Kup Serwis w Tuningu: Spoilery";
        mText[191] = "Zakupiono Serwis w Tuningu: Spoilery";
        mText[192] = "Kup Teren";
        mText[193] = "Kupiono Teren";
        mText[194] = "Kup Licencję: Aisan";
        mText[195] = "Kupiono Licencję: Aisan";
        mText[196] = "Kup Licencję: Stratos";
        mText[197] = "Kupiono Licencję: Stratos";
        mText[198] = "Kup Licencję: Vector";
        mText[199] = "Kupiono Licencję: Vector";
        mText[200] = "Kup Licencję: Vulcan";
        mText[201] = "Kupiono Licencję: Vulcan";
        mText[202] = "Kup Licencję: Olsen";
        mText[203] = "Kupiono Licencję: Olsen";
        mText[204] = "Kup Licencję: Sceo";
        mText[205] = "Kupiono Licencję: Sceo";
        // Keys 206 to 211 go back to pairs whose odd entry ends in ": %v", with singular wording
        // ("samochód") where keys 136 to 139 use the plural.
        mText[206] = "Napraw samochód";
        mText[207] = "Naprawiono samochód: %v";
        mText[208] = "Sprzedaj samochód";
        mText[209] = "Sprzedano samochód: %v";
        mText[210] = "Sprzedaj samochód z Trendem 100%";
        mText[211] = "Sprzedano samochód z Trendem 100%: %v";
        // The pairs from here to 239 repeat the per-service achievements at 140 to 167, but in singular
        // wording, and they sit at separate indices.
        mText[212] = "Napraw Koła";
        mText[213] = "Naprawiono Koła: %v";
        mText[214] = "Napraw Podwozie";
        mText[215] = "Naprawiono Podwozie: %v";
        mText[216] = "Napraw Silnik";
        mText[217] = "Naprawiono Silnik: %v";
        mText[218] = "Napraw Elektrykę";
        mText[219] = "Naprawiono Elektrykę: %v";
        mText[220] = "Umyj samochód";
        mText[221] = "Umyto samochód: %v";
        mText[222] = "Wyczyść tapicerkę.";
        mText[223] = "Wyczyszczono tapicerkę: %v";
        mText[224] = "Nawoskuj karoserie";
        mText[225] = "Nawoskowano karoserię: %v";
        mText[226] = "Zmień Kolor";
        mText[227] = "Zmieniono Kolor: %v";
        mText[228] = "Nałóż Detal";
        mText[229] = "Nałożono Detal: %v";
        mText[230] = "Nałóż Grafikę";
        mText[231] = "Nałożono Grafikę: %v";
        // In this range the goal texts use "Tuninguj", while the matching ones at keys 160 to 167
        // use "Stuninguj". The past-tense partners are word for word the same in both ranges.
        mText[232] = "Tuninguj Silnik";
        mText[233] = "Stuningowano Silnik: %v";
        mText[234] = "Tuninguj Zawieszenie";
        mText[235] = "Stuningowano Zawieszenie: %v";
        mText[236] = "Tuninguj Felgi";
        mText[237] = "Stuningowano Felgi: %v";
        mText[238] = "Tuninguj Spoilery";
        mText[239] = "Stuningowano Spoilery: %v";
        // Keys 240 to 247 alternate a short title with a sentence saying the advert under that
        // name has finished, two keys per title.
        mText[240] = "Diner Mania";
        mText[241] = "Zakończono Reklamę Diner Mania";
        mText[242] = "CMS";
        mText[243] = "Zakończono Reklamę Car Mechanic Simulator 2014";
        mText[244] = "Farm Fix";
        mText[245] = "Zakończono Reklamę Farm Fix Simulator 2014";
        mText[246] = "Truck Fix";
        mText[247] = "Zakończono Reklamę Truck Fix Simulator 2014";
        // Keys 248 to 297 hold tutorial sentences. Some neighbouring keys are alternative wordings
        // of one step rather than successive steps.
        mText[248] = "Witamy w grze Car Mechanic Manager.";
        mText[249] = "To Twoje Biuro. Tutaj zarządzasz różnymi elementami gry.";
        mText[250] = "Na początek musimy zadbać o możliwość naprawy samochodów.";
        mText[251] = "W tym miejscu kontrolujesz rozwój swojej firmy. Zacznijmy od zakupów.";
        mText[252] = "Wybierz budynek Warsztat.";
        mText[253] = "Każdą rzecz można kupić za Pieniądze lub za Diamenty.";
        mText[254] = "Budynek można przesunąć w dowolne, puste miejsce.";
        mText[255] = "Później będzie można powiększyć teren firmy, aby pomieścić więcej budynków.";
        mText[256] = "Przesuń budynek w dowolnym kierunku.";
        // Keys 257 and 258 differ only in "Dotknij" (touch) versus "Kliknij" (click). The same
        // touch/click split recurs in the hint pairs 298/299, 301/302 and 305/306, so a wording
        // change to one text generally needs the same change in its twin.
        mText[257] = "Super! Dotknij gdziekolwiek poza budynkiem, aby zatwierdzić to położenie.";
        mText[258] = "Super! Kliknij gdziekolwiek poza budynkiem, aby zatwierdzić to położenie.";
        mText[259] = "Sprawdźmy, co możemy robić w naszym Warsztacie.";
        mText[260] = "Zaczynamy od pierwszego poziomu. Im wyższy poziom, tym szybsza praca i nowe rodzaje Serwisów.";
        mText[261] = "Tutaj można zwiększyć poziom tego budynku.";
        mText[262] = "Na razie naprawiać można tylko Koła. Na inne Serwisy trzeba dopiero zapracować.";
        mText[263] = "Zakupimy teraz Parking!";
        mText[264] = "Parking przydaje się przy większej ilości naprawianych samochodów.";
        mText[265] = "Mamy już Warsztat i Parking - czas na pierwsze Zlecenie!";
        mText[266] = "To lista Zleceń na naprawy samochodów. Jeden klient już czeka!";
        mText[267] = "W tym samochodzie trzeba naprawić Koła. Każdy wykonany Serwis to Punkty do Poziomu oraz Pieniądze.";
        mText[268] = "Za chwilę samochód klienta zostanie dostarczony...";
        mText[269] = "Już jest! Przenieś samochód na Warsztat.";
        mText[270] = "Nad samochodem widać aktualnie dostępne Serwisy. Wykonaj Serwis Kół.";
        mText[271] = "Na razie Serwis trwa dość długo. Zwiększając poziom budynku znacznie skrócimy ten czas!";
        mText[272] = "Gratulacje! Pierwszy Serwis został ukończony.";
        mText[273] = "Oddamy teraz samochód zadowolonemu klientowi. Otrzymamy pierwsze zarobione Punkty i Pieniądze.";
        mText[274] = "Trzeba rozwijać firmę. Zakupmy kolejny budynek!";
        mText[275] = "Samochody ciągle się brudzą. Myjnia to świetny pomysł na dodatkowe zyski.";
        mText[276] = "Możemy sami kupować samochody i potem je sprzedawać.";
        mText[277] = "Zakupiony samochód możemy tak przerobić, żeby zarobić jak najwięcej.";
        mText[278] = "Jest pierwsza oferta sprzedaży, kupujemy!";
        mText[279] = "Chwilę potrwa, zanim dostarczą nam zakupiony samochód...";
        mText[280] = "Przenieś samochód na Warsztat.";
        mText[281] = "Samochód już jest naprawiony, umyjmy go, aby zarobić więcej.";
        mText[282] = "Rozpocznij mycie pojazdu.";
        mText[283] = "Na razie to wszystko co możemy zrobić. Warto kupować inne budynki, żeby wykorzystać panujące Trendy!";
        mText[284] = "Samochód zgodny z Trendami sprzedamy za wyższą cenę. Trendy możemy sprawdzić w każdej chwili.";
        mText[285] = "W Trendach widzimy tylko samochody na które mamy Licencje. Narazie widzimy informacje tylko o jednym modelu.";
        mText[286] = "Zobaczmy czy nasz samochód jest zgodny z aktualnym Trendem.";
        mText[287] = "Im więcej zgodnych z Trendem elementów, tym więcej zarobimy. 100% zgodnych elementów to podwójny zarobek!";
        mText[288] = "Zakupmy teraz kolejną Licencję.";
        mText[289] = "Wybieramy Licencję na naprawy samochodu Giant.";
        mText[290] = "Możemy wynajmować powierzchnie pod Reklamy. To zawsze jest dodatkowy zysk.";
        mText[291] = "Najpierw musimy kupić Billboard.";
        mText[292] = "Teraz możemy wynająć powierzchnię reklamową.";
        mText[293] = "Jest pierwsza oferta. Trzeba korzystać z każdej możliwości zarobku - wynajmujemy!";
        // Keys 294 and 295 are another pair of alternatives. They differ only in the reward named,
        // "Diamenty" (diamonds) or "Pieniądze" (money).
        mText[294] = "Wykonując Zadania, dostaniemy dodatkowe Punkty oraz Diamenty.";
        mText[295] = "Wykonując Zadania, dostaniemy dodatkowe Punkty oraz Pieniądze.";
        mText[296] = "Tu znajdziesz dokładne statystyki całej kariery. Dane aktualizowane są na bieżąco.";
        mText[297] = "Wiesz już wszystko co jest potrzebne, aby poprowadzić ten biznes. Powodzenia!";
        // Entries 298 to 317 are the short bracketed hints shown with tutorial steps. The brackets
        // are part of the text.
        mText[298] = "(Dotknij gdziekolwiek aby kontynuować)";
        mText[299] = "(Kliknij gdziekolwiek aby kontynuować)";
        mText[300] = "(Zaznacz Biuro)";
        mText[301] = "(Dotknij tutaj)";
        mText[302] = "(Kliknij tutaj)";
        mText[303] = "(Zaznacz Warsztat)";
        mText[304] = "(Przesuń budynek)";
        mText[305] = "(Dotknij gdziekolwiek poza Warsztatem)";
        mText[306] = "(Kliknij gdziekolwiek poza Warsztatem)";
        mText[307] = "(Zaczekaj na lawetę)";
        mText[308] = "(Zaznacz samochód)";
        mText[309] = "(Chwyć i przeciągnij samochód)";
        mText[310] = "(Rozpocznij Serwis)";
        mText[311] = "(Zaczekaj na koniec Serwisu)";
        mText[312] = "(Kup budynek)";
        mText[313] = "(Kup Parking)";
        mText[314] = "(Kup Licencję)";
        mText[315] = "(Kup samochód)";
        mText[316] = "(Przyjmij Zlecenie)";
        mText[317] = "(Wynajmij Reklamę)";
        // Keys 318 to 330 are short first-person lines that read as one continuous monologue when
        // taken in key order.
        mText[318] = "To ja.";
        mText[319] = "Kocham tę pracę.";
        mText[320] = "Samochody to moja pasja.";
        mText[321] = "Powinnam czuć się doceniona... Ale na co ja liczę?";
        mText[322] = "I co z tego mam?";
        mText[323] = "A tak... są dyplomy...";
        mText[324] = "Znowu dyplomy... jeszcze więcej dyplomów...";
        mText[325] = "Ale... pomyślmy...";
        mText[326] = "Ja i warsztat - to jest OK...";
        mText[327] = "Usuwamy szefa...";
        mText[328] = "Tak!";
        mText[329] = "O to właśnie chodzi!";
        mText[330] = "Czas zacząć własny biznes!";
        mText[331] = "Najlepszy wynik";
        // From here on the entries come in threes: an achievement title, its goal, and its
        // completed form. For example, key 365 is "Szalony Wulkanizator", key 366 is "Napraw 200
        // razy Koła" and key 367 is "Naprawiono 200 razy Koła". The target numbers are written
        // into the text itself and are not passed in through a %v token.
        mText[332] = "Gruba Ryba";
        mText[333] = "Zarób 1\u00A0000\u00A0000 $";
        mText[334] = "Zarobiono 1\u00A0000\u00A0000 $";
        mText[335] = "Gorliwy Zbieracz";
        mText[336] = "Zgromadź 5\u00A0000 Punktów";
        mText[337] = "Zgromadzono 5\u00A0000 Punktów";
        mText[338] = "Nieustraszony Budowniczy";
        mText[339] = "Zakup 6 Budynków";
        mText[340] = "Zakupiono 6 Budynków";
        mText[341] = "Złota Rączka";
        mText[342] = "Wykonaj 30 Ulepszeń";
        mText[343] = "Wykonano 30 Ulepszeń";
        mText[344] = "Skupiony na Celu";
        mText[345] = "Wykup 16 Serwisów";
        mText[346] = "Wykupiono 16 Serwisów";
        mText[347] = "Kolekcjoner";
        mText[348] = "Zakup 7 Licencji";
        mText[349] = "Zakupiono 7 Licencji";
        mText[350] = "Gotowy na Wszystko";
        mText[351] = "Ukończ 20 Zadań";
        mText[352] = "Ukończono 20 Zadań";
        mText[353] = "Reklamożerca";
        mText[354] = "Zakończ 20 Reklam";
        mText[355] = "Zakończono 20 Reklam";
        mText[356] = "Wirtuoz Serwisu";
        mText[357] = "Wykonaj 100 Zleceń";
        mText[358] = "Wykonano 100 Zleceń";
        mText[359] = "Tytan Pracy";
        mText[360] = "Sprzedaj 100 samochodów";
        mText[361] = "Sprzedano 100 samochodów";
        mText[362] = "Zawsze Na Topie";
        mText[363] = "Sprzedaj 50 samochodów w Trendach 100%";
        mText[364] = "Sprzedano 50 samochodów w Trendach 100%";
        mText[365] = "Szalony Wulkanizator";
        mText[366] = "Napraw 200 razy Koła";
        mText[367] = "Naprawiono 200 razy Koła";
        mText[368] = "Platynowy Tłumik";
        mText[369] = "Napraw 200 razy Podwozia";
        mText[370] = "Naprawiono 200 razy Podwozia";
        mText[371] = "Złoty Tłok";
        mText[372] = "Napraw 200 razy Silniki";
        mText[373] = "Naprawiono 200 razy Silniki";
        mText[374] = "Zawsze z Prądem";
        mText[375] = "Napraw 200 razy Elektrykę";
        mText[376] = "Naprawiono 200 razy Elektrykę";
        mText[377] = "Wielbiciel Kąpieli";
        mText[378] = "Umyj 150 samochodów";
        mText[379] = "Umyto 150 samochodów";
        mText[380] = "Czyścioch";
        mText[381] = "Wyczyść 150 samochodów";
        mText[382] = "Wyczyszczono 150 samochodów";
        mText[383] = "Mistrz Polerki";
        mText[384] = "Nawoskuj 150 samochodów";
        mText[385] = "Nawoskowano 150 samochodów";
        mText[386] = "Artysta Malarz";
        mText[387] = "Zmień 100 razy Kolor";
        mText[388] = "Zmieniono 100 razy Kolor";
        mText[389] = "Miłośnik Detali";
        mText[390] = "Nałóż 100 razy Detale";
        mText[391] = "Nałożono 100 razy Detale";
        mText[392] = "Mistrz Grafitti";
        mText[393] = "Nałóż 100 razy Grafiki";
        mText[394] = "Nałożono 100 razy Grafiki";
        mText[395] = "Szybki i Wściekły";
        mText[396] = "Stuninguj 100 razy Silnik";
        mText[397] = "Stuningowano 100 razy Silnik";
        mText[398] = "Geniusz Zawieszenia";
        mText[399] = "Stuninguj 100 razy Zawieszenie";
        mText[400] = "Stuningowano 100 razy Zawieszenie";
        mText[401] = "Prawdziwy Koneser";
        mText[402] = "Stuninguj 100 razy Felgi";
        mText[403] = "Stuningowano 100 razy Felgi";
        mText[404] = "Maniak Wyścigów";
        mText[405] = "Stuninguj 100 razy Spoilery";
        // Key 406 is the highest key Prepare writes. Any key not assigned in this method keeps
        // whatever mText held for it before the call.
        mText[406] = "Stuningowano 100 razy Spoilery";
	}
}
