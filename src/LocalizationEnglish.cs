/*
 * Fills the shared text table with English strings, one integer slot for each piece of on-screen
 * text, so other code can fetch a string by its slot number. A single static method, Prepare, does
 * all the work by plain assignment: it reads nothing and returns nothing. A slot only holds text
 * after Prepare has run, so it must run before any read of a slot it sets. The comments naming
 * windows and systems only group the slots; the slot numbers are what callers depend on. Markers
 * such as "%v", "%v1" and "%v2" are stored exactly as written, and nothing here substitutes them.
 */
using UnityEngine;

/// <summary>
/// Prepare is static and writes mText without a qualifier, so mText is a static member reachable
/// from this class. Every write therefore lands in one table shared by all code that reads it.
/// </summary>
public class LocalizationEnglish : Localization {

	/// <summary>
	/// Writes slots 1 to 406 in ascending order by direct index and never writes slot 0. The table
	/// must accept writes at every index up to 406; if one write throws, the method stops there and
	/// every slot after it stays unset.
	/// </summary>
	public static void Prepare() {

		// Loading Screen
		mText[  1] = "Manage a car service, paint shop, car wash and tune cars.";
		// Slot 2 is reset with "=" before the appends, so calling Prepare again rebuilds the text
		// instead of doubling it. Each "+=" piece starts on a new line.
		mText[  2] = "Do you love cars? Do you like to take care of them?";
		// Each piece is joined onto the text already in slot 2, so the final value is all sixteen
		// lines in order. The dashes in this text are literal non-ASCII characters, so the source
		// must be read in an encoding that keeps them.
		mText[  2] += "\nWashing, cleaning, waxing, colour change, repairs–fulfill all the wishes of your customers!";
		mText[  2] += "\nBuy used cars, repair and sell them.";
		mText[  2] += "\nDo you want to earn more? Stay up-to-date with current trends and pimp the cars before selling them.";
		mText[  2] += "\nNew spoilers? Special paint? Or maybe engine tuning?";
		mText[  2] += "\nIn Car Mechanic Manager, all of this is possible!";
		mText[  2] += "\nGame features:";
		// The counts in this feature list are plain text; nothing here checks them against the car
		// names, buildings or services set later.
		mText[  2] += "\n– 8 types of cars";
		mText[  2] += "\n– 5 types of buildings";
		mText[  2] += "\n– 14 kinds of services";
		mText[  2] += "\n– 40 levels of upgrades";
		mText[  2] += "\n– 37 special tasks to complete";
		mText[  2] += "\n– a system of changing trends";
		mText[  2] += "\n– more than a million visual combinations of cars";
		mText[  2] += "\n– unlimited expansion of the company";
		mText[  2] += "\n– purchase of billboards and lease of advertising space";
		// Slot 3 is one comma-separated string of keywords, and Prepare does not split it.
		mText[  3] = "cars, repair, workshop, tuning, paint, mechanic, simulator, fix it, manager";
		mText[  4] = "Loading...";

		// CarMarket
		mText[  5] = "Offer: $%v";
		// In slot 5 the marker sits right after the dollar sign, so whatever replaces it appears
		// as the bare amount. Slot 6 has no marker.
		mText[  6] = "I'm waiting for an offer...";

		// Trends
		mText[  7] = "Trends";
		mText[  8] = "New Trends in: %v";

		// Buildings
		mText[  9] = "Car";

		// WorkshopWindow
		mText[ 10] = "Order complete";
		// "Sell" here and "Buy" in slot 13 are stored again in later slots, so each screen keeps
		// its own slot even where the English words match.
		mText[ 11] = "Sell";
		// Slot 12 carries two numbered markers. The "%" after "%v2" is a literal percent sign, so
		// with 75 for "%v2" the end reads "(75%)". Both markers begin with "%v", so they have to
		// be filled as numbered forms and not as a bare "%v".
		mText[ 12] = "According to the Trend: %v1 (%v2%)";

		// CarMarketWindow
		mText[ 13] = "Buy";

		// MenuWindow
		mText[ 14] = "Upgrade";
		// Slots 14 to 16 are menu labels, and slots 17 to 22 are credit headings.
		mText[ 15] = "Options";
		mText[ 16] = "Diamonds";
		mText[ 17] = "Developers";
		mText[ 18] = "Publisher";
		mText[ 19] = "Team";
		mText[ 20] = "Music";
		mText[ 21] = "Audio";
		mText[ 22] = "Special thanks";

		// Area
		mText[ 23] = "Surface";
		mText[ 24] = "Fence";

		// CarCatalog
		mText[ 25] = "Required Level: %v";

		// AppStoreWindow
		mText[ 26] = "Google Play";

		// AdsPermissionWindow
		mText[ 27] = "From time to time, the game will display ads. You will receive one Diamond for each ad.";
		// Slots 27 and 28 both state the one-Diamond reward in the wording itself rather than
		// through a marker, so changing the reward means editing both texts.
		mText[ 28] = "Do you want to watch an advertisement and get an additional Diamond?";

		// OptionsWindow
		mText[ 29] = "Restore purchases";
		// Slots 30 and 31 are opposite states of one connection button; which one is shown is
		// decided outside this method.
		mText[ 30] = "Disconnect";
		mText[ 31] = "Connect";
		mText[ 32] = "Turn off ads";
		mText[ 33] = "Recommended games";
		mText[ 34] = "Fullscreen";

		// PlayerWindow
		mText[ 35] = "Players";
		mText[ 36] = "Add a Player";

		// Buildings
		mText[ 37] = "Area";
		// Slot 38 is the building name that the messages in slots 39, 108 and 109 refer to.
		mText[ 38] = "Billboard";

		// BuyBuildingWindow
		mText[ 39] = "You need to buy a Billboard first!";

		// BuyCarWindow
		mText[ 40] = "There are currently no offers!";

		// WindowLevel
		mText[ 41] = "Level %v";
		// Slot 42 splits over two lines with an embedded "\n": "%v1" goes on the first line, and
		// with 3 for "%v2" the second line reads "Level 3".
		mText[ 42] = "Required: %v1\nLevel %v2";

		// BuildingWindows
		mText[ 43] = "Workshop";
		// From slot 43, each building name is followed by its services: Workshop 44 to 47, Car
		// Wash 49 to 51, Paint Shop 53 to 55, Tuning 57 to 60. "Engine" appears at both 44 and 57,
		// so the repair and the tuning service can be reworded separately.
		mText[ 44] = "Engine";
		mText[ 45] = "Chassis";
		mText[ 46] = "Wheels";
		mText[ 47] = "Electrics";
		mText[ 48] = "Car Wash";
		mText[ 49] = "Washing";
		mText[ 50] = "Cleaning";
		mText[ 51] = "Waxing";
		mText[ 52] = "Paint Shop";
		mText[ 53] = "Color";
		mText[ 54] = "Details";
		mText[ 55] = "Graffiti";
		mText[ 56] = "Tuning";
		mText[ 57] = "Engine";
		mText[ 58] = "Suspension";
		mText[ 59] = "Rims";
		mText[ 60] = "Spoilers";
		// Slots 61 to 63 are buildings and places with no list of services after them.
		mText[ 61] = "Office";
		mText[ 62] = "Parking Area";
		mText[ 63] = "Entrance";

		// AchievementGroup
		mText[ 64] = "Orders";
		// Slots 67 and 68 repeat the words of slots 7 and 13 under their own numbers, so a group
		// heading can change without touching those labels.
		mText[ 65] = "Market";
		mText[ 66] = "Licenses";
		mText[ 67] = "Trends";
		mText[ 68] = "Buy";

		// WindowMessageAchievement
		mText[ 69] = "Achievement";
		// Slot 69 is the singular heading and slot 70 the plural; the task slots 72 and 73 follow
		// the same pattern.
		mText[ 70] = "Achievements";

		// AdsWindow
		mText[ 71] = "Advertisement";

		// WindowMessageTask
		mText[ 72] = "Task";
		mText[ 73] = "Tasks";

		// GuideWindow
		// Slots 74 to 81 are one-line guide texts, one for each game area.
		mText[ 74] = "Choose a car and perform all the necessary Services!";
		// Each guide line is a single sentence with no marker, so it is shown exactly as stored.
		mText[ 75] = "Buy a car, then repair and modernize it. Sell the car at the maximum profit!";
		mText[ 76] = "Buy Licenses in order to repair more types of cars!";
		mText[ 77] = "Check the Trends and modernize cars in order to sell them at the highest possible price!";
		mText[ 78] = "Expand your company to earn more and more money!";
		mText[ 79] = "Unlock Achievements and get rewarded with Diamonds!";
		mText[ 80] = "Information about Advertisements!";
		mText[ 81] = "Complete Tasks and earn additional Diamonds!";

		// Car Names
		// Nine model names. The license and trend texts refer to these by name.
		mText[ 82] = "Caronado";
		// Slots 82, 83 and 90 have no license task pair in slots 194 to 205; the model in slot 83
		// is named instead by the tutorial text in slot 289.
		mText[ 83] = "Giant";
		mText[ 84] = "Aisan";
		mText[ 85] = "Stratos";
		mText[ 86] = "Vector";
		mText[ 87] = "Vulcan";
		mText[ 88] = "Olsen";
		mText[ 89] = "Sceo";
		// Slot 91 is already in use, so a further model name would need a slot outside 82 to 91.
		mText[ 90] = "Revton";

		// PartWindow
		mText[ 91] = "Activities to do: %v";

		// BuyCarWindow
		mText[ 92] = "You must wash the car!";

		// ConfirmWindow
		mText[ 93] = "Are you sure you want to complete this Order?";

		// BuyCarWindow
		mText[ 94] = "Are you sure you want to buy this car?";

		// WorkshopWindow
		mText[ 95] = "Are you sure you want to sell this car?";

		// AdsWindow
		mText[ 96] = "Are you sure you choose this Advertisement?";

		// AreaWindow
		mText[ 97] = "Are you sure you want to remove the Parking Area?";

		// OptionsWindow
		mText[ 98] = "Are you sure you want to quit the game?";

		// ConnectGameWindow
		mText[ 99] = "Do you want to connect to Facebook to share your achievements and invite friends to the game?";

		// OptionsWindow
		mText[100] = "Do you want to disconnect from Facebook?";
		// Slots 101 to 104 are connect and disconnect prompts for two more services. Each pair is
		// ordered connect first, then disconnect, the same as slots 99 and 100.
		mText[101] = "Do you want to connect to Google Play to compare your achievements with others?";
		mText[102] = "Do you want to disconnect from Google Play?";
		mText[103] = "Do you want to connect to Game Center to compare your achievements with others?";
		mText[104] = "Do you want to disconnect from Game Center?";

		// AppStoreWindow
		mText[105] = "Do you want to completely switch off ads in the game?";

		// OptionsWindow
		mText[106] = "Do you want to restore items bought earlier?";

		// PlayerWindow
		// The quotes are escaped so the inserted player name shows inside quotation marks.
		mText[107] = "Are you sure you want to remove \"%v\"?";

		// BuildingMover
		mText[108] = "You don't have a free Billboard!";
		// Slots 108 to 110 cover three different refusals when placing a building: no free
		// Billboard, no room for one, and no free space at all.
		mText[109] = "You don't have enough space for a Billboard. Expand your area to buy more Billboards.";
		mText[110] = "You don't have free space. Try to move the buildings. You can also remove the Parking Area or expand your area.";

		// PlayerWindow
		mText[111] = "You can't remove the Parking Area with a car on it!";

		// GameManager
		mText[112] = "There's a new Task available at the Office. Check the goal you may finish to get additional Diamonds.";
		// Slots 112 and 113 are notices rather than questions, so unlike the confirm prompts in
		// slots 93 to 106 they carry no yes-or-no wording.
		mText[113] = "New Trends have appeared. Check what the customers are now most interested in.";

		// PlayerWindow
		mText[114] = "A Player with this name already exists!";

		// ConnectGameWindow
		mText[115] = "I'm inviting you to play this game!";
		// Slot 115 is the text of the invitation itself, and slot 116 is the prompt that offers to
		// send it.
		mText[116] = "Invite your friends to the game!";

		// WindowAchievements
		mText[117] = "Best result";

		// Achievements
		// Slots 118 to 167 come in pairs: a goal, then a progress text whose "%v" takes the
		// current count.
		mText[118] = "Earn";
		// Each progress text ends in ": %v"; with a count of 12, slot 119 reads "Earned: 12". The
		// goal texts have no marker.
		mText[119] = "Earned: %v";
		mText[120] = "Earn Points";
		mText[121] = "Points earned: %v";
		mText[122] = "Buy Buildings";
		mText[123] = "Buildings bought: %v";
		mText[124] = "Make an Upgrade";
		mText[125] = "Upgrades made: %v";
		mText[126] = "Buy Services";
		mText[127] = "Services bought: %v";
		mText[128] = "Buy Licenses";
		mText[129] = "Licenses bought: %v";
		mText[130] = "Complete Tasks";
		mText[131] = "Tasks completed: %v";
		mText[132] = "Rent an Advertisement";
		mText[133] = "Advertisement rented: %v";
		mText[134] = "Complete an Order";
		mText[135] = "Order completed: %v";
		mText[136] = "Sell cars";
		mText[137] = "Cars sold: %v";
		mText[138] = "Sell in 100% Trends";
		mText[139] = "Sold in 100% Trends: %v";
		mText[140] = "Repair Wheels";
		mText[141] = "Wheels repaired: %v";
		mText[142] = "Repair Chassis";
		mText[143] = "Chassis repaired: %v";
		mText[144] = "Repair Engines";
		mText[145] = "Engines repaired: %v";
		mText[146] = "Repair Electrics";
		mText[147] = "Electrics repaired: %v";
		mText[148] = "Wash cars";
		mText[149] = "Cars washed: %v";
		mText[150] = "Clean cars";
		mText[151] = "Cars cleaned: %v";
		mText[152] = "Wax cars";
		mText[153] = "Cars waxed: %v";
		mText[154] = "Change the Color";
		mText[155] = "Color changed: %v";
		mText[156] = "Put on Details";
		mText[157] = "Details put on: %v";
		mText[158] = "Put on Graffiti";
		mText[159] = "Graffiti put on: %v";
		mText[160] = "Tune the Engine";
		mText[161] = "Engine tuned: %v";
		mText[162] = "Tune Suspension";
		mText[163] = "Suspension tuned: %v";
		mText[164] = "Tune Rims";
		mText[165] = "Rims tuned: %v";
		mText[166] = "Tune Spoilers";
		mText[167] = "Spoilers tuned: %v";
		// From slot 168 to 205 each goal can be met only once, so the second text of each pair is
		// a finished statement with no "%v" marker.
		mText[168] = "Buy the Paint Shop";
		mText[169] = "Paint Shop bought";
		mText[170] = "Buy Tuning";
		mText[171] = "Tuning bought";
		mText[172] = "Buy Service in the Workshop: Chassis";
		mText[173] = "Bought Service in the Workshop: Chassis";
		mText[174] = "Buy Service in the Workshop: Engine";
		mText[175] = "Bought Service in the Workshop: Engine";
		mText[176] = "Buy Service in the Workshop: Electrics";
		mText[177] = "Bought Service in the Workshop: Electrics";
		mText[178] = "Buy Service in the Car Wash: Cleaning";
		mText[179] = "Bought Service in the Car Wash: Cleaning";
		mText[180] = "Buy Service in the Car Wash: Waxing";
		mText[181] = "Bought Service in the Car Wash: Waxing";
		mText[182] = "Buy service in the Paint Shop: Details";
		mText[183] = "Bought Service in the Paint Shop: Details";
		mText[184] = "Buy Service in the Paint Shop: Graffiti";
		mText[185] = "Bought Service in the Paint Shop: Graffiti";
		mText[186] = "Buy Service in Tuning: Suspension";
		mText[187] = "Bought Service in Tuning: Suspension";
		mText[188] = "Buy Service in Tuning: Rims";
		mText[189] = "Bought Service in Tuning: Rims";
		mText[190] = "Buy Service in Tuning: Spoilers";
		mText[191] = "Bought Service in Tuning: Spoilers";
		// Slots 192 and 193 are the pair for buying an area; the license pairs follow them.
		mText[192] = "Buy an Area";
		mText[193] = "Area bought";
		// The license tasks name the models from slot 84 on. Their spelling should match
		// the car names in slots 82 to 90.
		mText[194] = "Buy a License: Aisan";
		mText[195] = "Bought a License: Aisan";
		mText[196] = "Buy a License: Stratos";
		mText[197] = "Bought a License: Stratos";
		mText[198] = "Buy a License: Vector";
		mText[199] = "Bought a License: Vector";
		mText[200] = "Buy a License: Vulcan";
		mText[201] = "Bought a License: Vulcan";
		mText[202] = "Buy a License: Olsen";
		mText[203] = "Bought a License: Olsen";
		mText[204] = "Buy a License: Sceo";
		mText[205] = "Bought a License: Sceo";
		// From slot 206 to 239 the pairs take "%v" again, in singular wording. Several read the
		// same as slots 140 to 167 in English but remain separate slots.
		mText[206] = "Repair a car";
		mText[207] = "Car repaired: %v";
		mText[208] = "Sell a car";
		mText[209] = "Car sold: %v";
		mText[210] = "Sell a car with a 100% Trend";
		mText[211] = "Car with a 100% Trend sold: %v";
		mText[212] = "Repair the Wheels";
		mText[213] = "Wheels repaired: %v";
		mText[214] = "Repair the Chassis";
		mText[215] = "Chassis repaired: %v";
		mText[216] = "Repair the Engine";
		mText[217] = "Engine repaired: %v";
		mText[218] = "Repair Electrics";
		mText[219] = "Electrics repaired: %v";
		mText[220] = "Wash the car";
		mText[221] = "Car washed: %v";
		mText[222] = "Clean the upholstery";
		mText[223] = "Upholstery cleaned: %v";
		mText[224] = "Wax the body";
		mText[225] = "Body waxed: %v";
		mText[226] = "Change the Color";
		mText[227] = "Color changed: %v";
		mText[228] = "Put on a Detail";
		mText[229] = "Detail put on: %v";
		mText[230] = "Put on a Graffiti";
		mText[231] = "Graffiti put on: %v";
		mText[232] = "Tune the Engine";
		mText[233] = "Engine tuned: %v";
		mText[234] = "Tune the Suspension";
		mText[235] = "Suspension tuned: %v";
		mText[236] = "Tune the Rims";
		mText[237] = "Rims tuned: %v";
		mText[238] = "Tune the Spoilers";
		mText[239] = "Spoilers tuned: %v";
		// Slots 240 to 247 pair a short advertiser label with the message shown when that
		// advertisement ends. The product names are written straight into the text.
		mText[240] = "Diner Mania";
		mText[241] = "The Advertisement of Diner Mania has ended";
		mText[242] = "CMS";
		mText[243] = "The Advertisement of Car Mechanic Simulator 2014 has ended";
		mText[244] = "Farm Fix";
		mText[245] = "The Advertisement of Farm Fix Simulator 2014 has ended";
		mText[246] = "Truck Fix";
		mText[247] = "The Advertisement of Truck Fix Simulator 2014 has ended";

		// Tutorial
		// Tutorial texts. They are shown in the slot order only if the caller steps through them
		// that way; a new line added in the middle needs its own slot rather than a renumbering.
		mText[248] = "Welcome to Car Mechanic Manager.";
		mText[249] = "This is your Office. You manage various elements of the game here.";
		mText[250] = "First, we need to be able to repair cars.";
		mText[251] = "You can control the development of your company here. Let's start with some shopping.";
		mText[252] = "Select the Workshop building.";
		mText[253] = "Every item can be bought for Money or Diamonds.";
		mText[254] = "A building can be moved to any free area.";
		mText[255] = "Later on, you will be able to expand the company's area in order to have more buildings.";
		mText[256] = "Move the building in any direction.";
		// Several tutorial steps come as pairs with the same meaning, one worded for touch and one
		// for mouse: 257 and 258, 298 and 299, 301 and 302, 305 and 306. Both texts of each pair
		// must be kept in step.
		mText[257] = "Well done! Touch anywhere outside the building to confirm its new location.";
		mText[258] = "Well done! Click anywhere outside the building to confirm its new location.";
		mText[259] = "Let's check what we can do in our Workshop.";
		mText[260] = "We start from the first level. The higher the level, the faster the work and the more types of Service are available.";
		mText[261] = "You can increase the level of this building here.";
		mText[262] = "For now, we can only repair Wheels. Other Services must be obtained through hard work.";
		mText[263] = "We're now going to buy a Parking Area!";
		mText[264] = "The Parking Area is useful when you repair a large number of cars.";
		mText[265] = "We have a Workshop and a Parking area; time to take the first Order!";
		mText[266] = "This is the list of Orders for car repairs. One customer is already waiting!";
		// Slot 267 names the Wheels as the first repair, which matches slot 262, where Wheels are
		// the only service at the start.
		mText[267] = "You must repair the Wheels of this car. Each completed Service gives Level Points and Money.";
		mText[268] = "The customer's car will be delivered soon...";
		mText[269] = "Here it is! Take the car to the Workshop.";
		mText[270] = "You can see the currently available Services over the car. Perform the Wheel Service.";
		mText[271] = "This Service takes quite a while. By increasing the building level, you will considerably shorten the time of Service!";
		mText[272] = "Congratulations! The first Service has been completed.";
		mText[273] = "We will now return the car to the satisfied customer. We will earn our first Points and Money.";
		mText[274] = "The company must grow. Let's buy another building!";
		mText[275] = "Cars get dirty all the time. A Car Wash is a perfect idea for additional profit.";
		mText[276] = "We can buy cars ourselves and then sell them.";
		mText[277] = "We can remake the purchased car to sell it at the highest possible price.";
		mText[278] = "Here's the first sales offer, let's buy it!";
		mText[279] = "It will take a while until we get the car we've bought...";
		mText[280] = "Take the car to the Workshop.";
		mText[281] = "The car has been repaired; let's wash it to earn more money.";
		mText[282] = "Start washing the car.";
		mText[283] = "This is all we can do for now. It's worth buying other buildings to make the most of the current Trends!";
		mText[284] = "A car made according to the Trends will sell for a higher price. Trends can be checked at any time.";
		mText[285] = "In the Trends section, we can only see the cars we have a License for. Currently, we can see information about only one model.";
		mText[286] = "Let's see if our car is made according to the current Trend.";
		// The "100%" in slot 287 is literal text with no marker, so its percent sign is never
		// replaced.
		mText[287] = "The more elements are in line with the Trend, the more we will earn. 100% of compliant elements means a double profit!";
		mText[288] = "Let's buy another License now.";
		mText[289] = "We're choosing the License for repairing the Giant.";
		mText[290] = "We can rent areas for Advertisements. Always some additional profit.";
		mText[291] = "First of all, we must buy a Billboard.";
		mText[292] = "Now we can rent advertisement space.";
		mText[293] = "Here's our first offer. We must seize every opportunity to make profit: we're renting it!";
		mText[294] = "By completing Tasks, we receive additional Points and Diamonds.";
		// Slots 294 and 295 differ only in the reward they name, Diamonds or Money; both are
		// stored.
		mText[295] = "By completing Tasks, we receive additional Points and Money.";
		mText[296] = "You will find detailed statistics on your career here. The information is automatically updated.";
		mText[297] = "Now you know everything you need to run this business. Good luck!";
		// Slots 298 to 317 are the bracketed prompts telling the player which input the current
		// tutorial step waits for.
		mText[298] = "(Touch anywhere to continue)";
		mText[299] = "(Click anywhere to continue)";
		mText[300] = "(Select the Office)";
		mText[301] = "(Touch here)";
		mText[302] = "(Click here)";
		mText[303] = "(Select the Workshop)";
		mText[304] = "(Move the building)";
		mText[305] = "(Touch anywhere outside the Workshop)";
		mText[306] = "(Click anywhere outside the Workshop)";
		mText[307] = "(Wait for the car transporter)";
		mText[308] = "(Select the car)";
		mText[309] = "(Drag and drop the car)";
		mText[310] = "(Start the Service)";
		mText[311] = "(Wait for the Service to finish)";
		mText[312] = "(Buy the building)";
		mText[313] = "(Buy the Parking Area)";
		mText[314] = "(Buy the License)";
		mText[315] = "(Buy the car)";
		mText[316] = "(Accept the Order)";
		mText[317] = "(Rent the Advertisement)";
		// Slots 318 to 330 are a short monologue split one sentence per slot, so each line can be
		// shown and reworded on its own.
		mText[318] = "That's me.";
		mText[319] = "I love this job.";
		mText[320] = "Cars are my passion.";
		mText[321] = "I should feel recognized... But why do I even bother?";
		mText[322] = "What do I get in return?";
		mText[323] = "Aw, of course... there are some diplomas...";
		mText[324] = "And some diplomas... and even more diplomas...";
		mText[325] = "But... let me think...";
		mText[326] = "Me and the workshop, that's OK...";
		mText[327] = "Let's remove the boss...";
		mText[328] = "Yes!";
		mText[329] = "That's it!";
		mText[330] = "Time to start my own business!";

		// Achievements
		// Same wording as slot 117. Both slots are kept because callers can read either one.
		mText[331] = "Best result";
		// From slot 332 the named achievements come in threes (title, goal, completed text),
		// ending at slot 406, which makes twenty-five of them. Every number in these texts is
		// fixed wording, not a marker.
		mText[332] = "Deep Pockets";
		mText[333] = "Earn $1,000,000";
		mText[334] = "Earned $1,000,000";
		mText[335] = "Scrupulous Gatherer";
		mText[336] = "Obtain 5,000 Points";
		mText[337] = "Obtained 5,000 Points";
		mText[338] = "Fearless Builder";
		mText[339] = "Buy 6 Buildings";
		mText[340] = "Bought 6 Buildings";
		mText[341] = "Mr. Fix-It";
		mText[342] = "Make 30 Upgrades";
		mText[343] = "Made 30 Upgrades";
		mText[344] = "Goal-Oriented";
		mText[345] = "Buy 16 Services";
		mText[346] = "Bought 16 Services";
		mText[347] = "Collector";
		mText[348] = "Buy 7 Licenses";
		mText[349] = "Bought 7 Licenses";
		mText[350] = "Prepared for Everything";
		mText[351] = "Finish 20 Tasks";
		mText[352] = "20 Tasks finished";
		mText[353] = "Adeater";
		mText[354] = "Finish 20 Ads";
		mText[355] = "Finished 20 Ads";
		mText[356] = "The Service Virtuoso";
		mText[357] = "Complete 100 Orders";
		mText[358] = "Completed 100 Orders";
		mText[359] = "Titanic Effort";
		mText[360] = "Sell 100 cars";
		mText[361] = "Sold 100 cars";
		mText[362] = "Always on Top";
		mText[363] = "Sell 50 cars in 100% Trends";
		mText[364] = "Sold 50 cars in 100% Trends";
		mText[365] = "Tireless";
		mText[366] = "Repair Wheels 200 times";
		mText[367] = "Repaired Wheels 200 times";
		mText[368] = "Platinum Muffler";
		mText[369] = "Repair Chassis 200 times";
		mText[370] = "Repaired Chassis 200 times";
		mText[371] = "Golden Piston";
		mText[372] = "Repair Engines 200 times";
		mText[373] = "Repaired Engines 200 times";
		mText[374] = "Always with the Current";
		mText[375] = "Repair Electrics 200 times";
		mText[376] = "Repaired Electrics 200 times";
		mText[377] = "Bath Lover";
		mText[378] = "Wash 150 cars";
		mText[379] = "Washed 150 cars";
		mText[380] = "Squeaky Clean";
		mText[381] = "Clean 150 cars";
		mText[382] = "Cleaned 150 cars";
		mText[383] = "Waxing Master";
		mText[384] = "Wax 150 cars";
		mText[385] = "Waxed 150 cars";
		mText[386] = "Painter Supreme";
		mText[387] = "Change the Color 100 times";
		mText[388] = "Changed the Color 100 times";
		mText[389] = "Attention to Detail";
		mText[390] = "Put on Details 100 times";
		// Slots 390 and 391 hold the same words, as do 393 and 394; the goal and completed forms
		// still keep separate slots.
		mText[391] = "Put on Details 100 times";
		mText[392] = "Graffiti Master";
		mText[393] = "Put on Graffiti 100 times";
		mText[394] = "Put on Graffiti 100 times";
		mText[395] = "Fast and Furious";
		mText[396] = "Tune an Engine 100 times";
		mText[397] = "Tuned an Engine 100 times";
		mText[398] = "The Master of Suspension";
		mText[399] = "Tune Suspension 100 times";
		mText[400] = "Suspension tuned 100 times";
		mText[401] = "True Connoisseur";
		mText[402] = "Tune Rims 100 times";
		mText[403] = "Rims tuned 100 times";
		mText[404] = "Race Maniac";
		mText[405] = "Tune Spoilers 100 times";
		// Slot 406 is the highest index written, so the table has to accept index 406 for Prepare
		// to finish.
		mText[406] = "Spoilers tuned 100 times";
	}
}
