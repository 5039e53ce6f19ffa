/// <summary>
/// Fills the shared static text table Localization.mText with Russian strings, keyed by integer
/// slot, for every slot from 1 through 406. The constructor does nothing, and all the work happens
/// in the static Prepare. Because Prepare is declared with new, it hides the base class's Prepare:
/// the Russian table loads only when LocalizationRussian.Prepare is called by that name, not
/// through Localization.Prepare. Each slot is simply overwritten, so whichever language's Prepare
/// ran last decides the text, and any slot not assigned here keeps what it held before. Slot 2 is
/// the only entry built in steps, from one assignment followed by appends.
/// </summary>
public class LocalizationRussian : Localization {

	//-----------------------------------------------------------------------------------------------------------
	/// CONSTRUCTOR
	//-----------------------------------------------------------------------------------------------------------
	public LocalizationRussian() {

	}

	//-----------------------------------------------------------------------------------------------------------
	/// PREPEARE
	//-----------------------------------------------------------------------------------------------------------
	new public static void Prepare() {

		//-----------------------------------------------------------------------------------------------------------
		/// ADD LOCALIZED TEXT
		//-----------------------------------------------------------------------------------------------------------

		Localization.mText[ 1 ] = "Управляй автомобильным сервисом и тюнингуй автомобили.";
		// The plain assignment must come before the appends that follow, because it discards
		// whatever an earlier Prepare left in slot 2. Without it the appends would extend the old
		// text. If the slot held null, the result would begin with a newline, since C#
		// concatenation treats null as empty.
		Localization.mText[ 2 ] = "Любишь автомобили? Любишь ими заниматься?";
		// Each piece of slot 2 starts on a new line, each list item with "- ".
		Localization.mText[ 2 ] += "\nМойка, чистка, вощение, изменение цвета лакировки, починки - выполняй все пожелания клиентов!";
		// Appends run top to bottom, so the order of these statements is the order of the
		// paragraphs and list items in the final string. Moving a statement moves its line in the
		// text.
		Localization.mText[ 2 ] += "\nПокупай подержанные автомобили, чини их и продавай.";
		Localization.mText[ 2 ] += "\nТы хочешь заработать больше денег? Следи за Трендами и обнови автомобили перед продажей.";
		Localization.mText[ 2 ] += "\nНовые спойлеры? Специальная окраска? Или тюнинг двигателя?";
		Localization.mText[ 2 ] += "\nВ Car Mechanic Manager это возможно!";
		// This heading introduces the feature list. The items after it carry their counts (8, 5,
		// 14, 40, 37) as literal digits, not tokens, so they stay as written whatever the game
		// data holds.
		Localization.mText[ 2 ] += "\nКачества игры:";
		Localization.mText[ 2 ] += "\n- 8 типов автомобилей";
		Localization.mText[ 2 ] += "\n- 5 видов зданий";
		Localization.mText[ 2 ] += "\n- 14 видов услуг";
		Localization.mText[ 2 ] += "\n- 40 уровней улучшений";
		Localization.mText[ 2 ] += "\n- 37 специальных Задач для выполнения";
		Localization.mText[ 2 ] += "\n- система меняющихся Трендов";
		Localization.mText[ 2 ] += "\n- более миллиона комбинаций визуальных автомобилей";
		Localization.mText[ 2 ] += "\n- неограниченная возможность развития компании";
		Localization.mText[ 2 ] += "\n- покупка билбордов и наем рекламных площадей";
		// Slot 3 is one comma-separated list of search words rather than a sentence. It mixes
		// Russian and English terms, and the commas are its only separators.
		Localization.mText[ 3 ] = "автомобили, починка, мастерская, тюнинг, ремонт, механик, игра-имитатор, fix it, менеджер";
		Localization.mText[ 4 ] = "Загрузка...";
		// The dollar sign sits before the %v token, so a value of 250 would read as $250 after the
		// offer label. Keep the token intact when rewording.
		Localization.mText[ 5 ] = "Предложение: $%v";
		Localization.mText[ 6 ] = "Жду предложения...";
		// The \n escape splits this entry over two lines: %v1 follows the label on the first line,
		// and the level word with %v2 is on the second.
		Localization.mText[ 7 ] = "Тренды";
		// The token comes after the colon, at the end of the string, the same position most
		// labelled values in this table use.
		Localization.mText[ 8 ] = "Новые Тренды за: %v";
		Localization.mText[ 9 ] = "Автомобиль";
		Localization.mText[ 10 ] = "Заказ окончен";
		Localization.mText[ 11 ] = "Продай";
		// This entry has two numbered tokens, %v1 after the label and %v2 inside the parentheses.
		// The % right after %v2 is a literal percent sign, so with 75 the tail reads (75%).
		Localization.mText[ 12 ] = "Согласно Тренду: %v1 (%v2%)";
		Localization.mText[ 13 ] = "Купи";
		Localization.mText[ 14 ] = "Улучши";
		Localization.mText[ 15 ] = "Варианты";
		Localization.mText[ 16 ] = "Алмазы";
		Localization.mText[ 17 ] = "Авторы";
		Localization.mText[ 18 ] = "Издатель";
		Localization.mText[ 19 ] = "Коллектив";
		Localization.mText[ 20 ] = "Музыка";
		Localization.mText[ 21 ] = "Звуки";
		// Slot 57 repeats the text of slot 44, and slots 67 and 68 repeat slots 7 and 13. They are
		// separate entries, so editing one leaves its twin unchanged.
		Localization.mText[ 22 ] = "Специальные благодарности";
		Localization.mText[ 23 ] = "Дорожное покрытие";
		Localization.mText[ 24 ] = "Ограждение";
		// This is the level requirement label. Compare slot 76, which shows only the level, and
		// slot 42, which spreads requirement and level over two lines.
		Localization.mText[ 25 ] = "Требуемый Уровень: %v";
		// Slot 26 keeps the service name in Latin script, as several other proper names in this
		// table do.
		Localization.mText[ 26 ] = "Google Play";
		// Slots 27 and 28 are an explanation and a question about ads that reward one diamond
		// each. The reward amount is written as a word, not a token.
		Localization.mText[ 27 ] = "Некоторое время в игре будет высвечиваться реклама. За каждую рекламу ты получишь в награду один Алмаз.";
		Localization.mText[ 28 ] = "Ты хочешь посмотреть рекламу и получить дополнительный Алмаз?";
		Localization.mText[ 29 ] = "Верни покупки";
		Localization.mText[ 30 ] = "Разъедини";
		Localization.mText[ 31 ] = "Соедини";
		Localization.mText[ 32 ] = "Выключи рекламу";
		Localization.mText[ 33 ] = "Рекомендованные игры";
		// Singular and plural forms take neighbouring slots (69 and 70, 72 and 73), so each form
		// has its own entry and is edited separately.
		Localization.mText[ 34 ] = "Полный экран";
		Localization.mText[ 35 ] = "Игроки";
		Localization.mText[ 36 ] = "Добавить игрока";
		Localization.mText[ 37 ] = "Территория";
		Localization.mText[ 38 ] = "Билборд";
		// Slots 74 to 81 are one-sentence hints, each ending in an exclamation mark and each built
		// around one game area such as orders, buying, licenses, trends, achievements and tasks.
		Localization.mText[ 39 ] = "Прежде всего ты должен купить Билборд!";
		Localization.mText[ 40 ] = "Сейчас нет ни одного предложения!";
		Localization.mText[ 41 ] = "Уровень %v";
		Localization.mText[ 42 ] = "Требуемое: %v1\nУровень %v2";
		Localization.mText[ 43 ] = "Мастерская";
		Localization.mText[ 44 ] = "Двигатель";
		Localization.mText[ 45 ] = "Шасси";
		Localization.mText[ 46 ] = "Колеса";
		// Slots 82 to 90 are car make names left in Latin script. Six of them appear again inside
		// the license strings at 194 to 205, and Giant appears again in slot 289, so renaming a
		// make means editing those entries as well.
		Localization.mText[ 47 ] = "Электрика";
		Localization.mText[ 48 ] = "Мойка";
		Localization.mText[ 49 ] = "Мытье";
		Localization.mText[ 50 ] = "Чистка";
		Localization.mText[ 51 ] = "Вощение";
		Localization.mText[ 52 ] = "Лакировочная мастерская";
		Localization.mText[ 53 ] = "Цвет";
		Localization.mText[ 54 ] = "Детали";
		Localization.mText[ 55 ] = "Графика";
		Localization.mText[ 56 ] = "Тюнинг";
		Localization.mText[ 57 ] = "Двигатель";
		// Slots 93 to 107 are confirmation questions, one per action, and each ends in a question
		// mark.
		Localization.mText[ 58 ] = "Подвеска";
		Localization.mText[ 59 ] = "Диски";
		Localization.mText[ 60 ] = "Спойлеры";
		Localization.mText[ 61 ] = "Офис";
		Localization.mText[ 62 ] = "Паркинг";
		Localization.mText[ 63 ] = "Вход";
		// Slots 99 to 104 pair connect and disconnect prompts for three outside services:
		// Facebook, Google Play and Game Center. Within each pair the wording differs mainly in
		// the verb.
		Localization.mText[ 64 ] = "Заказы";
		Localization.mText[ 65 ] = "Биржа";
		Localization.mText[ 66 ] = "Лицензии";
		Localization.mText[ 67 ] = "Тренды";
		Localization.mText[ 68 ] = "Купи";
		Localization.mText[ 69 ] = "Достижение";
		Localization.mText[ 70 ] = "Достижения";
		Localization.mText[ 71 ] = "Реклама";
		// The escaped quotes put the %v value inside visible double quotes, so a player name
		// appears quoted within the question.
		Localization.mText[ 72 ] = "Задание";
		// Slots 108 to 111 say why an action cannot go ahead. Slots 109 and 110 also name a way
		// out, which is enlarging the territory.
		Localization.mText[ 73 ] = "Задания";
		Localization.mText[ 74 ] = "Выбери автомобиль и выполни все необходимые Сервисы!";
		Localization.mText[ 75 ] = "Купи автомобиль, отремонтируй его и модернизируй. Продай с максимальной выгодой!";
		Localization.mText[ 76 ] = "Выкупи Лицензии, чтобы ремонтировать больше типов автомобилей!";
		// Slots 112 and 113 announce a new task and new trends, each pointing the player to where
		// the change can be checked.
		Localization.mText[ 77 ] = "Проверяй Тренды и модернизируй автомобили так, чтобы продать их как можно дороже!";
		Localization.mText[ 78 ] = "Развивай свою фирму, чтобы зарабатывать каждый раз больше!";
		Localization.mText[ 79 ] = "Завоевывай Достижение и получай Алмазы в награду!";
		Localization.mText[ 80 ] = "Информация о Рекламе!";
		Localization.mText[ 81 ] = "Выполняй Задания и получай дополнительные Алмазы!";
		// Slot 117 holds the same text as slot 331. They are independent entries.
		Localization.mText[ 82 ] = "Caronado";
		// From here to slot 167 the entries come in pairs. Each even slot holds an imperative
		// goal, and the odd slot after it holds a past-tense progress line with %v after the
		// colon, so 118 and 119 report earnings.
		Localization.mText[ 83 ] = "Giant";
		Localization.mText[ 84 ] = "Aisan";
		Localization.mText[ 85 ] = "Stratos";
		Localization.mText[ 86 ] = "Vector";
		Localization.mText[ 87 ] = "Vulcan";
		Localization.mText[ 88 ] = "Olsen";
		Localization.mText[ 89 ] = "Sceo";
		Localization.mText[ 90 ] = "Revton";
		Localization.mText[ 91 ] = "Действия для выполнения: %v";
		Localization.mText[ 92 ] = "Автомобиль должен быть вымыт!";
		Localization.mText[ 93 ] = "Ты точно хочешь выполнить этот Заказ?";
		Localization.mText[ 94 ] = "Ты точно хочешь купить этот автомобиль?";
		Localization.mText[ 95 ] = "Ты точно хочешь продать этот автомобиль?";
		Localization.mText[ 96 ] = "Ты точно выбираешь эту Рекламу?";
		Localization.mText[ 97 ] = "Ты точно хочешь удалить паркинг?";
		Localization.mText[ 98 ] = "Ты точно хочешь выйти из игры?";
		Localization.mText[ 99 ] = "Ты точно хочешь соединиться с Facebook, чтобы открыть для доступа достижения или приглашать знакомых в игру?";
		Localization.mText[ 100 ] = "Ты точно хочешь разъединиться с Facebook?";
		Localization.mText[ 101 ] = "Ты точно хочешь соединиться с Google Play, чтобы отслеживать свои достижения относительно других?";
		Localization.mText[ 102 ] = "Ты точно хочешь разъединиться с Google Play?";
		// Here 100% is literal text, not a token, so it stays as written. Only the progress count
		// in slot 139 goes in through %v.
		Localization.mText[ 103 ] = "Ты точно хочешь соединиться с Game Center, чтобы отслеживать свои достижения относительно других?";
		Localization.mText[ 104 ] = "Ты точно хочешь разъединиться с Game Center?";
		// Slots 140 to 167 name the work mostly in plural forms. Slots 206 to 239 cover the same
		// actions, mostly in singular forms, and some objects differ: slot 222 says upholstery
		// where slot 150 says cars.
		Localization.mText[ 105 ] = "Ты хочешь полностью выключить рекламу в игре?";
		Localization.mText[ 106 ] = "Ты хочешь вернуть купленные ранее вещи?";
		Localization.mText[ 107 ] = "Вы действительно хотите удалить игрока \"%v\"?";
		Localization.mText[ 108 ] = "У тебя нет свободного Билборда!";
		Localization.mText[ 109 ] = "У тебя нет свободного места для Билборда. Увеличь территорию, чтобы купить больше Билбордов.";
		Localization.mText[ 110 ] = "У тебя нет свободного места. Попробуй переставить здания. Ты можешь также удалить паркинг или увеличить территорию.";
		Localization.mText[ 111 ] = "Ты не можешь удалить паркинг, если на нем стоит автомобиль!";
		Localization.mText[ 112 ] = "В Офисе доступно новое Задание. Проверь за что ты можешь получить дополнительные Алмазы.";
		Localization.mText[ 113 ] = "Появились новые Тренды. Проверь, что теперь наиболее ищут клиенты.";
		Localization.mText[ 114 ] = "Игрок с таким именем уже существует!!";
		Localization.mText[ 115 ] = "Приглашаю Тебя поиграть в эту игру!";
		Localization.mText[ 116 ] = "Пригласи своих знакомых в игру!";
		Localization.mText[ 117 ] = "Лучший результат";
		Localization.mText[ 118 ] = "Заработай";
		Localization.mText[ 119 ] = "Заработано: %v";
		Localization.mText[ 120 ] = "Собери Баллы";
		Localization.mText[ 121 ] = "Собрано Баллы: %v";
		Localization.mText[ 122 ] = "Купи Здания";
		Localization.mText[ 123 ] = "Куплено Здания: %v";
		Localization.mText[ 124 ] = "Выполни Улучшение";
		Localization.mText[ 125 ] = "Выполнено Улучшение: %v";
		Localization.mText[ 126 ] = "Выкупи Сервисы";
		Localization.mText[ 127 ] = "Выкуплено Сервисы: %v";
		Localization.mText[ 128 ] = "Купи Лицензии";
		Localization.mText[ 129 ] = "Куплено Лицензии: %v";
		Localization.mText[ 130 ] = "Закончи Задания";
		Localization.mText[ 131 ] = "Закончено Задания: %v";
		Localization.mText[ 132 ] = "Здай в аренду Рекламу";
		// From 168 to 205 each purchase goal is followed by a completed line that has no %v token,
		// so these lines show no number.
		Localization.mText[ 133 ] = "Здано в аренду Рекламу: %v";
		Localization.mText[ 134 ] = "Выполни Заказы";
		Localization.mText[ 135 ] = "Выполнено Заказы: %v";
		Localization.mText[ 136 ] = "Продай автомобили";
		Localization.mText[ 137 ] = "Продано автомобили: %v";
		Localization.mText[ 138 ] = "Продай в Трендах 100%";
		Localization.mText[ 139 ] = "Продано в Трендах 100% : %v";
		Localization.mText[ 140 ] = "Почини Колеса";
		Localization.mText[ 141 ] = "Починено Колеса: %v";
		Localization.mText[ 142 ] = "Почини Шасси";
		Localization.mText[ 143 ] = "Починено Шасси: %v";
		Localization.mText[ 144 ] = "Почини Двигатели";
		Localization.mText[ 145 ] = "Починено Двигатели: %v";
		Localization.mText[ 146 ] = "Почини Электрику";
		Localization.mText[ 147 ] = "Починено Электрику: %v";
		Localization.mText[ 148 ] = "Помой автомобили";
		Localization.mText[ 149 ] = "Помыто автомобили: %v";
		Localization.mText[ 150 ] = "Почисть автомобили";
		Localization.mText[ 151 ] = "Почищено автомобили: %v";
		Localization.mText[ 152 ] = "Навощи автомобили";
		Localization.mText[ 153 ] = "Навощено автомобили: %v";
		Localization.mText[ 154 ] = "Измени Цвет";
		Localization.mText[ 155 ] = "Изменено Цвет: %v";
		Localization.mText[ 156 ] = "Наложи Детали";
		Localization.mText[ 157 ] = "Наложено Детали: %v";
		Localization.mText[ 158 ] = "Наложи Графику";
		// There are license pairs for six makes only. Caronado, Giant and Revton from slots 82 to
		// 90 have no pair here.
		Localization.mText[ 159 ] = "Наложено Графику: %v";
		Localization.mText[ 160 ] = "Тюнингуй Двигатель";
		Localization.mText[ 161 ] = "Тюнинговано Двигатель: %v";
		Localization.mText[ 162 ] = "Тюнингуй Подвеску";
		Localization.mText[ 163 ] = "Тюнинговано Подвеску: %v";
		Localization.mText[ 164 ] = "Тюнингуй Диски";
		Localization.mText[ 165 ] = "Тюнинговано Диски: %v";
		Localization.mText[ 166 ] = "Тюнингуй Спойлеры";
		Localization.mText[ 167 ] = "Тюнинговано Спойлеры: %v";
		Localization.mText[ 168 ] = "Купи Лакировочную мастерскую";
		Localization.mText[ 169 ] = "Куплено Лакировочную мастерскую";
		Localization.mText[ 170 ] = "Купи Тюнинг";
		// Goal and progress pairs start again here, with the even slot as the goal and the odd
		// slot carrying %v.
		Localization.mText[ 171 ] = "Куплено Тюнинг";
		Localization.mText[ 172 ] = "Купи Сервис в Мастерской: Шасси";
		Localization.mText[ 173 ] = "Куплено Сервис в Мастерской: Шасси";
		Localization.mText[ 174 ] = "Купи Сервис в Мастерской: Двигатель";
		// As in slots 138 and 139, 100% is fixed text, and the count comes through the token in
		// slot 211.
		Localization.mText[ 175 ] = "Куплено Сервис в Мастерской: Двигатель";
		Localization.mText[ 176 ] = "Купи Сервис в Мастерской: Электрика";
		Localization.mText[ 177 ] = "Куплено Сервис в Мастерской: Электрика";
		Localization.mText[ 178 ] = "Купи Сервис в Мойке: Чистка";
		Localization.mText[ 179 ] = "Куплено Сервис в Мойке: Чистка";
		Localization.mText[ 180 ] = "Купи Сервис в Мойке: Вощение";
		Localization.mText[ 181 ] = "Куплено Сервис в Мойке: Вощение";
		Localization.mText[ 182 ] = "Купи Сервис в Лакировочной мастерской: Детали";
		Localization.mText[ 183 ] = "Куплено Сервис в Лакировочной мастерской: Детали";
		Localization.mText[ 184 ] = "Купи Сервис в Лакировочной мастерской: Графика";
		Localization.mText[ 185 ] = "Куплено Сервис в Лакировочной мастерской: Графика";
		Localization.mText[ 186 ] = "Купи Сервис в Тюнинге: Подвеска";
		Localization.mText[ 187 ] = "Куплено Сервис в Тюнинге: Подвеска";
		Localization.mText[ 188 ] = "Купи Сервис в Тюнинге: Диски";
		Localization.mText[ 189 ] = "Куплено Сервис в Тюнинге: Диски";
		Localization.mText[ 190 ] = "Купи Сервис в Тюнинге: Спойлеры";
		Localization.mText[ 191 ] = "Куплено Сервис в Тюнинге: Спойлеры";
		Localization.mText[ 192 ] = "Купи Территорию";
		Localization.mText[ 193 ] = "Куплено Территорию";
		Localization.mText[ 194 ] = "Купи Лицензию: Aisan";
		Localization.mText[ 195 ] = "Куплено Лицензию: Aisan";
		Localization.mText[ 196 ] = "Купи Лицензию: Stratos";
		Localization.mText[ 197 ] = "Куплено Лицензию: Stratos";
		Localization.mText[ 198 ] = "Купи Лицензию: Vector";
		Localization.mText[ 199 ] = "Куплено Лицензию: Vector";
		Localization.mText[ 200 ] = "Купи Лицензию: Vulcan";
		Localization.mText[ 201 ] = "Куплено Лицензию: Vulcan";
		Localization.mText[ 202 ] = "Купи Лицензию: Olsen";
		Localization.mText[ 203 ] = "Куплено Лицензию: Olsen";
		Localization.mText[ 204 ] = "Купи Лицензию: Sceo";
		// Slots 240 to 247 alternate a short title in the even slot with a line in the odd slot
		// saying that title's ad has finished. Slot 242 is an abbreviation that slot 243 spells
		// out in full.
		Localization.mText[ 205 ] = "Куплено Лицензию: Sceo";
		Localization.mText[ 206 ] = "Почини автомобиль";
		Localization.mText[ 207 ] = "Починено автомобиль: %v";
		Localization.mText[ 208 ] = "Продай автомобиль";
		Localization.mText[ 209 ] = "Продано автомобиль: %v";
		Localization.mText[ 210 ] = "Продай автомобиль с Трендом 100%";
		Localization.mText[ 211 ] = "Продано автомобиль с Трендом 100% : %v";
		Localization.mText[ 212 ] = "Почини Колеса";
		// Slots 248 to 297 are tutorial sentences in story order: office, buying and placing the
		// workshop, parking, first order, washing, buying and selling a car, trends, licenses,
		// billboards, tasks and statistics.
		Localization.mText[ 213 ] = "Починено Колеса: %v";
		Localization.mText[ 214 ] = "Почини Шасси";
		Localization.mText[ 215 ] = "Починено Шасси: %v";
		Localization.mText[ 216 ] = "Почини Двигатель";
		Localization.mText[ 217 ] = "Починено Двигатель: %v";
		Localization.mText[ 218 ] = "Почини Электрику";
		Localization.mText[ 219 ] = "Починено Электрику: %v";
		Localization.mText[ 220 ] = "Помой автомобиль";
		Localization.mText[ 221 ] = "Помыто автомобиль: %v";
		// Slots 257 and 258 are touch and click versions of one instruction. The same split holds
		// for 298 and 299, 301 and 302, and 305 and 306, with the touch wording first in each
		// pair.
		Localization.mText[ 222 ] = "Почисть обивку.";
		Localization.mText[ 223 ] = "Почищено обивку: %v";
		Localization.mText[ 224 ] = "Навощи кузов";
		// The text says a higher building level means faster work and new kinds of service. Slot
		// 271 repeats the speed point.
		Localization.mText[ 225 ] = "Навощено кузов: %v";
		Localization.mText[ 226 ] = "Измени Цвет";
		Localization.mText[ 227 ] = "Изменено Цвет: %v";
		Localization.mText[ 228 ] = "Наложи Деталь";
		Localization.mText[ 229 ] = "Наложено Деталь: %v";
		Localization.mText[ 230 ] = "Наложи Графику";
		Localization.mText[ 231 ] = "Наложено Графику: %v";
		// Each finished service is said to earn both points toward the level and money, the same
		// two rewards named again in slot 273.
		Localization.mText[ 232 ] = "Тюнингуй Двигатель";
		Localization.mText[ 233 ] = "Тюнинговано Двигатель: %v";
		Localization.mText[ 234 ] = "Тюнингуй Подвеску";
		Localization.mText[ 235 ] = "Тюнинговано Подвеску: %v";
		Localization.mText[ 236 ] = "Тюнингуй Диски";
		Localization.mText[ 237 ] = "Тюнинговано Диски: %v";
		Localization.mText[ 238 ] = "Тюнингуй Спойлеры";
		Localization.mText[ 239 ] = "Тюнинговано Спойлеры: %v";
		Localization.mText[ 240 ] = "Diner Mania";
		Localization.mText[ 241 ] = "Закончена Реклама Diner Mania";
		Localization.mText[ 242 ] = "CMS";
		Localization.mText[ 243 ] = "Закончена Реклама Car Mechanic Simulator 2014";
		Localization.mText[ 244 ] = "Farm Fix";
		Localization.mText[ 245 ] = "Закончена Реклама Farm Fix Simulator 2014";
		Localization.mText[ 246 ] = "Truck Fix";
		Localization.mText[ 247 ] = "Закончена Реклама Truck Fix Simulator 2014";
		Localization.mText[ 248 ] = "Приветствуем в игре Car Mechanic Manager.";
		Localization.mText[ 249 ] = "Это Твой Офис. Здесь ты управляешь разными элементами игры.";
		Localization.mText[ 250 ] = "Для начала мы должны позаботиться о возможности чинить автомобили.";
		Localization.mText[ 251 ] = "В этом месте ты контролируешь развитие своей фирмы. Начнем с покупок.";
		// The promise of double earnings for a full trend match is fixed text with no token, so it
		// does not follow any value held in code.
		Localization.mText[ 252 ] = "Выбери здание Мастерская.";
		Localization.mText[ 253 ] = "Каждую вещь можно купить за Деньги или за Алмазы.";
		// This sentence names the Giant make directly, matching slot 83, so renaming the make
		// means editing this entry too.
		Localization.mText[ 254 ] = "Здание можно переместить на произвольное, пустое место.";
		Localization.mText[ 255 ] = "Позже можно будет увеличить территорию фирмы, чтобы поместить больше зданий.";
		Localization.mText[ 256 ] = "Перемести здание в произвольном направлении.";
		Localization.mText[ 257 ] = "Супер! Коснись где-нибудь вне здания, чтобы подвердить это положение.";
		Localization.mText[ 258 ] = "Супер ! Щелкните в любом месте за пределами здания , чтобы подтвердить эту позицию.";
		// Slots 294 and 295 differ only in the second reward, diamonds in one and money in the
		// other.
		Localization.mText[ 259 ] = "Проверим, что мы можем делать в нашей Мастерской.";
		Localization.mText[ 260 ] = "Мы начинаем с первого уровня. Чем выше уровень, тем быстрее работа и новые виды Сервисов.";
		Localization.mText[ 261 ] = "Здесь можно увеличить уровень этого здания.";
		Localization.mText[ 262 ] = "Пока что ремонтировать можно только Колеса. На другие Сервисы нужно еще заработать.";
		Localization.mText[ 263 ] = "Купим теперь Паркинг!";
		Localization.mText[ 264 ] = "Паркинг нужен при большем количестве ремонтируемых автомобилей.";
		// Slots 298 to 317 are short prompts, and each string carries its own enclosing
		// parentheses.
		Localization.mText[ 265 ] = "Мы имеем уже Мастерскую и Паркинг - время первого Заказа!";
		Localization.mText[ 266 ] = "Это список Заказов на ремонт автомобилей. Один клиент уже ждет!";
		Localization.mText[ 267 ] = "В этом автомобиле нужно починить Колеса. Каждый выполненный Сервис - это Баллы к Уровню, а также Деньги.";
		Localization.mText[ 268 ] = "За минуту автомобиль клиента будет доставлен...";
		Localization.mText[ 269 ] = "Уже есть! Перенеси автомобиль на Мастерскую.";
		Localization.mText[ 270 ] = "Над автомобилем видны актуально доступные Сервисы. Выполни Сервис Колес.";
		Localization.mText[ 271 ] = "Пока что Сервис длится достаточно долго. Увеличивая уровень здания, мы значительно сократим это время!";
		Localization.mText[ 272 ] = "Поздравляю! Первый Сервис был закончен.";
		Localization.mText[ 273 ] = "Мы отдадим теперь автомобиль довольному клиенту. Получим первые заработанные Баллы и Деньги.";
		Localization.mText[ 274 ] = "Нужно развивать фирму. Купим следующее здание!";
		Localization.mText[ 275 ] = "Автомобили постоянно пачкаются. Мойка  - это чудесная идея для дополнительной прибыли.";
		Localization.mText[ 276 ] = "Мы можем сами покупать автомобили и потом их продавать.";
		Localization.mText[ 277 ] = "Купленный автомобиль мы можем переделать так, чтобы заработать как можно больше.";
		Localization.mText[ 278 ] = "Есть первое предложение продажи, покупаем!";
		Localization.mText[ 279 ] = "Минуту нужно подождать, чтобы нам доставили купленный автомобиль...";
		Localization.mText[ 280 ] = "Перенеси автомобиль на Мастерскую.";
		Localization.mText[ 281 ] = "Автомобиль уже починен, помоем его, чтобы заработать больше.";
		Localization.mText[ 282 ] = "Начни мыть транспортное средство.";
		// Slots 318 to 330 are short first-person lines in sequence. Slot 321 uses a feminine verb
		// ending, so the speaker is written as female.
		Localization.mText[ 283 ] = "Пока что это все, что мы можем сделать. Нужно покупать другие здания, чтобы использовать доминирующие Тренды!";
		Localization.mText[ 284 ] = "Автомобиль, который соответствует Трендам, мы продадим за высшую цену. Тренды мы можем проверить в любой момент.";
		Localization.mText[ 285 ] = "В Трендах мы видим только автомобили, на которые у нас имеются Лицензии. Пока что мы видим информацию только об одной модели.";
		Localization.mText[ 286 ] = "Посмотрим соответствует ли наш автомобиль актуальному Тренду.";
		Localization.mText[ 287 ] = "Чем больше соответствующих Тренду элементов, тем больше мы заработаем. 100% соответствующих элементов - это двойной заработок!";
		Localization.mText[ 288 ] = "Купим теперь следующую Лицензию.";
		Localization.mText[ 289 ] = "Выбираем Лицензию на ремонт автомобиля Giant.";
		Localization.mText[ 290 ] = "Мы можем здавать в аренду площади для Рекламы. Это всегда дополнительная прибыль.";
		Localization.mText[ 291 ] = "Прежде всего мы должны купить Билборд.";
		Localization.mText[ 292 ] = "Теперь мы можем здавать в аренду рекламную площадь.";
		Localization.mText[ 293 ] = "Есть первое предложение. Нужно использовать каждую возможность заработка - мы здаем в аренду!";
		Localization.mText[ 294 ] = "Выполняя Задания, мы получим дополнительные Баллы, а также Алмазы.";
		Localization.mText[ 295 ] = "Выполняя Задания, мы получим дополнительные Баллы, а также Деньги.";
		Localization.mText[ 296 ] = "Здесь ты найдешь подробную статистику всей карьеры. Актуализируются текущие данные.";
		// From here to 406 the entries come in threes: a title, a goal with a fixed number, and
		// the matching completed line. Each title therefore sits at 332 plus a multiple of three,
		// with 404 as the last.
		Localization.mText[ 297 ] = "Ты знаешь уже все для того, чтобы вести этот бизнес. Успеха!";
		// The thousands groups are separated by spaces, and the amount is literal text, not a %v
		// token.
		Localization.mText[ 298 ] = "(Коснись где-нибудь, чтобы продолжить)";
		Localization.mText[ 299 ] = "(щелчок где-нибудь, чтобы продолжить)";
		Localization.mText[ 300 ] = "(Обозначь Офис)";
		Localization.mText[ 301 ] = "(Коснись здесь)";
		Localization.mText[ 302 ] = "(щелчок здесь)";
		Localization.mText[ 303 ] = "(Обозначь Мастерскую)";
		Localization.mText[ 304 ] = "(Перемести здание)";
		Localization.mText[ 305 ] = "(Коснись где-нибудь вне Мастерской)";
		Localization.mText[ 306 ] = "(щелчок где-нибудь вне Мастерской)";
		Localization.mText[ 307 ] = "(Подожди на эвакуатор)";
		Localization.mText[ 308 ] = "(Обозначь автомобиль)";
		Localization.mText[ 309 ] = "(Захвати и перетяни автомобиль)";
		Localization.mText[ 310 ] = "(Начни Сервис)";
		Localization.mText[ 311 ] = "(Подожди на окончание Сервиса)";
		Localization.mText[ 312 ] = "(Купи здание)";
		Localization.mText[ 313 ] = "(Купи Паркинг)";
		Localization.mText[ 314 ] = "(Купи Лицензию)";
		Localization.mText[ 315 ] = "(Купи автомобиль)";
		Localization.mText[ 316 ] = "(Прими Заказ)";
		Localization.mText[ 317 ] = "(Здай в аренду Рекламу)";
		Localization.mText[ 318 ] = "Это я.";
		Localization.mText[ 319 ] = "Люблю эту работу.";
		Localization.mText[ 320 ] = "Автомобили - это моя страсть.";
		Localization.mText[ 321 ] = "Я должна ощущать, что меня оценять должным образом... Но на что я рассчитываю?";
		Localization.mText[ 322 ] = "И что мне с этого?";
		Localization.mText[ 323 ] = "А да... есть дипломы...";
		Localization.mText[ 324 ] = "Снова дипломы... еще больше дипломов...";
		Localization.mText[ 325 ] = "Ну... подумаем...";
		Localization.mText[ 326 ] = "Я и мастерская - это OK...";
		Localization.mText[ 327 ] = "Мы увольняем шефа...";
		// This goal combines a literal count of 50 with a literal 100% trend match, and slot 364
		// repeats both.
		Localization.mText[ 328 ] = "Да!";
		Localization.mText[ 329 ] = "Вот именно!";
		Localization.mText[ 330 ] = "Время начать собственный бизнес!";
		// Slots 366 to 376 share the figure 200, and slots 378 to 385 share 150. Each goal and its
		// completed line repeat the number, so both strings must change together.
		Localization.mText[ 331 ] = "Лучший результат";
		Localization.mText[ 332 ] = "Крупная Рыба";
		Localization.mText[ 333 ] = "Заработай 1 000 000 $";
		Localization.mText[ 334 ] = "Заработано 1 000 000 $";
		Localization.mText[ 335 ] = "Старательный Собиратель";
		Localization.mText[ 336 ] = "Собери 5 000 Баллов";
		Localization.mText[ 337 ] = "Собрано 5 000 Баллов";
		Localization.mText[ 338 ] = "Бесстрашный Строитель";
		Localization.mText[ 339 ] = "Купи 6 Зданий";
		Localization.mText[ 340 ] = "Куплено 6 Зданий";
		Localization.mText[ 341 ] = "Золотая Ручка";
		Localization.mText[ 342 ] = "Выполни 30 Улучшений";
		Localization.mText[ 343 ] = "Выполнено 30 Улучшений";
		Localization.mText[ 344 ] = "Сосредоточенный на Цели";
		Localization.mText[ 345 ] = "Выкупи 16 Сервисов";
		Localization.mText[ 346 ] = "Выкуплено 16 Сервисов";
		Localization.mText[ 347 ] = "Коллекционер";
		Localization.mText[ 348 ] = "Купи 7 Лицензий";
		Localization.mText[ 349 ] = "Куплено 7 Лицензий";
		Localization.mText[ 350 ] = "Готовый на Все";
		Localization.mText[ 351 ] = "Закончи 20 Заданий";
		// The remaining goals, from 387 to 406, all use the figure 100, written once in each goal
		// and once in each completed line.
		Localization.mText[ 352 ] = "Закончено 20 Заданий";
		Localization.mText[ 353 ] = "Рекламопожиратель";
		Localization.mText[ 354 ] = "Закончи 20 Реклам";
		Localization.mText[ 355 ] = "Закончено 20 Реклам";
		Localization.mText[ 356 ] = "Виртуоз Сервиса";
		Localization.mText[ 357 ] = "Выполни 100 Заказов";
		Localization.mText[ 358 ] = "Выполнено 100 Заказов";
		Localization.mText[ 359 ] = "Титан Работы";
		Localization.mText[ 360 ] = "Продай 100 автомобилей";
		Localization.mText[ 361 ] = "Продано 100 автомобилей";
		Localization.mText[ 362 ] = "Всегда в Топе";
		Localization.mText[ 363 ] = "Продай 50 автомобилей в Трендах 100%";
		Localization.mText[ 364 ] = "Продано 50 автомобилей в Трендах 100%";
		Localization.mText[ 365 ] = "Безумный Вулканизатор";
		Localization.mText[ 366 ] = "Почини 200 раз Колеса";
		Localization.mText[ 367 ] = "Починено 200 раз Колеса";
		Localization.mText[ 368 ] = "Платиновый Глушитель";
		// This is the last title. The two slots after it close the final triple, and slot 406 is
		// the highest slot Prepare writes.
		Localization.mText[ 369 ] = "Почини 200 раз Шасси";
		Localization.mText[ 370 ] = "Починено 200 раз Шасси";
		Localization.mText[ 371 ] = "Золотой Поршень";
		Localization.mText[ 372 ] = "Почини 200 раз Двигатели";
		Localization.mText[ 373 ] = "Починено 200 раз Двигатели";
		Localization.mText[ 374 ] = "Всегда с Током";
		Localization.mText[ 375 ] = "Почини 200 раз Электрику";
		Localization.mText[ 376 ] = "Починено 200 раз Электрику";
		Localization.mText[ 377 ] = "Поклонник Купания";
		Localization.mText[ 378 ] = "Помой 150 автомобилей";
		Localization.mText[ 379 ] = "Помыто 150 автомобилей";
		Localization.mText[ 380 ] = "Чистюля";
		Localization.mText[ 381 ] = "Почисть 150 автомобилей";
		Localization.mText[ 382 ] = "Почищено 150 автомобилей";
		Localization.mText[ 383 ] = "Мастер Полировки";
		Localization.mText[ 384 ] = "Навощи 150 автомобилей";
		Localization.mText[ 385 ] = "Навощено 150 автомобилей";
		Localization.mText[ 386 ] = "Искусный Художник";
		Localization.mText[ 387 ] = "Измени 100 раз Цвет";
		Localization.mText[ 388 ] = "Изменено 100 раз Цвет";
		Localization.mText[ 389 ] = "Почитатель Деталей";
		Localization.mText[ 390 ] = "Наложи 100 раз Детали";
		Localization.mText[ 391 ] = "Наложено 100 раз Детали";
		Localization.mText[ 392 ] = "Мастер Граффити";
		Localization.mText[ 393 ] = "Наложи 100 раз Графики";
		Localization.mText[ 394 ] = "Наложено 100 раз Графики";
		Localization.mText[ 395 ] = "Быстрый и Бешеный";
		Localization.mText[ 396 ] = "Тюнингуй 100 раз Двигатель";
		Localization.mText[ 397 ] = "Тюнинговано 100 раз Двигатель";
		Localization.mText[ 398 ] = "Гений Подвески";
		Localization.mText[ 399 ] = "Тюнингуй 100 раз Подвеску";
		Localization.mText[ 400 ] = "Тюнинговано 100 раз Подвеску";
		Localization.mText[ 401 ] = "Настоящий Знаток";
		Localization.mText[ 402 ] = "Тюнингуй 100 раз Диски";
		Localization.mText[ 403 ] = "Тюнинговано 100 раз Диски";
		Localization.mText[ 404 ] = "Маньяк Гонок";
		Localization.mText[ 405 ] = "Тюнингуй 100 раз Спойлеры";
		Localization.mText[ 406 ] = "Тюнинговано 100 раз Спойлеры";

	}

}
