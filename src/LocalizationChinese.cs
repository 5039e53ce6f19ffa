/*
 * Fills the shared string table with Chinese text after Localization.Prepare has allocated it and
 * set every slot to "???". Each assignment uses a literal index that must match the TranslateState
 * position that Localization.Get casts to, so reordering that enum shifts every string here. The
 * %v, %v1 and %v2 placeholders stay in the text for the Get overloads to replace. A '%' followed
 * by anything other than 'v', as in "100%", passes through untouched. Slots this method does not
 * write keep "???", which Localization.Test reports.
 */
using UnityEngine;
 
/// <summary>
/// Deriving from Localization gives unqualified access to the static mText; nothing is
/// instantiated.
/// </summary>
public class LocalizationChinese:Localization
{ 
	/// <summary>
	/// Must only run through Localization.Prepare. Called before that, mText is null and the first
	/// store throws, and any index at or past TranslateState.None + 1 throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static void Prepare()
	{
		// Slots 1 to 3 hold a one-line summary, a multi-line description and a keyword list whose
		// items are separated by full-width commas.
		mText[1] = "管理你的汽车服务，油漆车间，洗车场和改装车。";
		// Each piece starts on a new line, each feature item with its leading dash.
		mText[2] = "你爱车吗？你喜欢养车吗？" +
					"\n洗车，上蜡，变换颜色车，修理—满足客人的需要！" +
					"\n买二手车，把它修理好后卖掉。你想赚更多吗？观察趋势，在最畅销前把汽车重点强化一下。" +
					"\n新的扰流板？特别涂漆或改装发动机？" +
					"\n在Car Mechanic Manager， 一切都是可能的！" +
					"\n游戏的特点：" +
					"\n—8种类型的汽车" +
					"\n—5种建筑物" +
					"\n—14种维修服务" +
					"\n—40个等级的优化" +
					"\n—37项特别任务执行" +
					"\n—变化的趋势系统" +
					"\n—超过百万辆汽车主视觉" +
					"\n—公司无限扩张" +
					"\n—购买广告牌和租用广告空间";
		mText[3] = "汽车，修理，车间，改装车，油漆车间，翻新，机械师，模拟器，修好，经理";
		// Ends in '.', so TestEndLine logs this slot unless the Polish entry at the same slot also
		// ends in '.'.
		mText[4] = "正在加载中...";
		// With the int overload, a value of 1500 gives "出价：$1500".
		mText[5] = "出价：$%v";
		mText[6] = "等待出价...";
		mText[7] = "趋势";
		mText[8] = "新的趋势：%v";
		mText[9] = "汽车";
		mText[10] = "订单已完成";
		mText[11] = "出售";
		// Passed to an overload that replaces only "%v", the "%v1" here would become the value
		// followed by "1", so this slot needs a two-marker Get.
		mText[12] = "根据趋势： %v1 (%v2%)";
		mText[13] = "购买";
		mText[14] = "优化";
		mText[15] = "选项";
		mText[16] = "钻石";
		mText[17] = "作者";
		mText[18] = "出版商";
		mText[19] = "团队";
		mText[20] = "音乐";
		mText[21] = "声音";
		mText[22] = "特别感谢";
		mText[23] = "路面";
		mText[24] = "围墙";
		mText[25] = "所需级别";
		mText[26] = "谷歌市场";
		mText[27] = "在游戏过程中有时会出现广告。每次广告出现你将获得一个钻石。";
		mText[28] = "你要看广告获得新的钻石吗？";
		mText[29] = "恢复购物";
		mText[30] = "断开";
		mText[31] = "连接";
		mText[32] = "禁用广告";
		mText[33] = "游戏推荐";
		mText[34] = "全拼";
		// Slots 35 and 36 stay in English here; the completeness test accepts them because it
		// looks only for "???" and empty strings.
		mText[35] = "Players";
		mText[36] = "Add Player";
		
		mText[37] = "地势";
		mText[38] = "广告牌";
		mText[39] = "你需要先购买广告牌！";
		mText[40] = "目前没有人出价！";
		
		mText[41] = "级别 %v";
		// The "\n" splits this entry, so the number that goes into %v2 lands on a second line.
		mText[42] = "需要： %v1\n级别 %v2";
		
		// From here, each building name is followed by the names of its services.
		mText[43] = "修理店";
		mText[44] = "发动机";
		mText[45] = "底盘";
		mText[46] = "轮胎";
		mText[47] = "电子";
		
		mText[48] = "洗车店";
		mText[49] = "洗车";
		mText[50] = "清洁";
		mText[51] = "打蜡";
		
		mText[52] = "油漆车间";
		mText[53] = "颜色";
		mText[54] = "细节";
		mText[55] = "图案";
		
		mText[56] = "改装";
		mText[57] = "发动机";
		mText[58] = "悬架";
		mText[59] = "轮圈";
		mText[60] = "扰流板";
		
		// Equal words in adjacent slots, such as 69 and 70 or 72 and 73, are separate entries, and
		// each must be kept.
		mText[61] = "办公室";
		mText[62] = "停车场";
		mText[63] = "入口";
		mText[64] = "订单";
		mText[65] = "二手车市场";
		mText[66] = "执照";
		mText[67] = "趋势";
		mText[68] = "购买";
		mText[69] = "成就";
		mText[70] = "成就";
		mText[71] = "广告";
		mText[72] = "任务";
		mText[73] = "任务";
		
		mText[74] = "选择汽车并完成所有必要维修！";
		mText[75] = "购买汽车，进行维修和优化。以最高利益出售！";
		mText[76] = "购买执照，以便维修更多类型的车！";
		mText[77] = "根据最新趋势改装，以最高价出售！";
		mText[78] = "发展你的企业，赚更多的钱！";
		mText[79] = "获得成就并领取钻石！";
		mText[80] = "有关广告的信息！";
		mText[81] = "完成任务并获得新的钻石！";
		
		// Slots 82 to 90 keep Latin-script names unchanged; several of them reappear inside the
		// licence entries at slots 194 to 205.
		mText[82] = "Caronado";
		mText[83] = "Giant";
		mText[84] = "Aisan";
		mText[85] = "Stratos";
		mText[86] = "Vector";
		mText[87] = "Vulcan";
		mText[88] = "Olsen";
		mText[89] = "Sceo";
		mText[90] = "Revton";
		
		mText[91] = "需要完成的任务： %v";
		mText[92] = "需要把车洗干净！";
		
		// These confirmation prompts end in a full-width '？', which TestEndLine does not examine,
		// since it compares only ':' and '.' endings.
		mText[93] = "你确定要接单吗？";
		mText[94] = "你确定要买这辆车吗？";
		mText[95] = "你确定要卖这辆车吗？";
		mText[96] = "你确定要选择这个广告吗？";
		mText[97] = "你确定要移除停车场吗？";
		mText[98] = "你确定要退出游戏吗？";
		mText[99] = "你是否要与脸谱网连接，分享成就并邀请朋友加入游戏？";
		mText[100] = "你确定要与脸谱网断开吗？";
		mText[101] = "你是否要与谷歌市场连接，把你的成就和别人比较一下？";
		mText[102] = "你确定要与谷歌市场断开吗？";
		mText[103] = "你是否要与游戏中心连接，把你的成就和别人比较一下？";
		mText[104] = "你确定要与游戏中心断开吗？";
		mText[105] = "你确定要禁用广告吗？";
		mText[106] = "你要恢复你的购物吗？";
		// The escaped quotes wrap the %v value, so a name such as ABC shows as "ABC" in the
		// prompt.
		mText[107] = "你真的要删除 \"%v\"?";
		
		mText[108] = "你没有空的广告牌！";
		mText[109] = "你没有空间放置广告牌了。扩大你的土地为了购买更多的广告牌。";
		mText[110] = "你没有空地了。试着移动建筑，移除停车场或扩大土地。";
		mText[111] = "当停车场上有汽车，你不能移除它！";
		mText[112] = "办公室里有新的任务。查看你怎么能获得新的钻石。";
		mText[113] = "有新的趋势。查看你的客户最新的追求。";
		mText[114] = "玩家使用该名称已经存在!";
		
		mText[115] = "欢迎你加入游戏！";
		mText[116] = "邀请朋友加入游戏！";
		
		mText[117] = "最高分数";
		
		// From slot 118, each pair is a title and a progress line whose %v receives the current
		// count; for example, "已赚金额：%v" with 250 becomes "已赚金额：250".
		mText[118] = "赚钱";
		mText[119] = "已赚金额：%v";
		
		mText[120] = "获得分数";
		mText[121] = "已获得分数: %v";
		
		mText[122] = "购买建筑";
		mText[123] = "已购买建筑：%v";
		
		mText[124] = "进行优化";
		mText[125] = "已进行优化：%v";
		
		mText[126] = "购买修理店";
		mText[127] = "已购买修理店：%v";
		
		mText[128] = "购买执照";
		mText[129] = "已购买执照：%v";
		
		mText[130] = "完成任务";
		mText[131] = "已完成任务：%v";
		
		mText[132] = "租出广告位";
		mText[133] = "已租出广告位：%v";
		
		mText[134] = "完成订单";
		mText[135] = "已完成订单：%v";
		
		mText[136] = "卖汽车";
		mText[137] = "已卖汽车：%v";
		
		mText[138] = "在100%符合趋势出售";
		mText[139] = "在100%符合趋势已出售：%v";
		
		mText[140] = "修理轮胎";
		mText[141] = "已修理轮胎：%v";
		
		mText[142] = "修理底盘";
		mText[143] = "已修理底盘：%v";
		
		mText[144] = "修理发动机";
		mText[145] = "已修理发动机：%v";
		
		mText[146] = "修理汽车电子";
		mText[147] = "已修理汽车电子：%v";
		
		mText[148] = "洗车";
		mText[149] = "已洗车辆：%v";
		
		mText[150] = "清洗汽车";
		mText[151] = "已清洗车辆：%v";
		
		mText[152] = "给汽车打蜡";
		mText[153] = "已打蜡车辆：%v";
		
		mText[154] = "更换颜色";
		mText[155] = "已更换颜色：%v";
		
		mText[156] = "喷细节图";
		mText[157] = "一喷细节图：%v";
		
		mText[158] = "喷上图案";
		mText[159] = "已喷上图案：%v";
		
		mText[160] = "改装发动机";
		mText[161] = "已改装发动机：%v";
		
		mText[162] = "改装悬架";
		mText[163] = "已改装悬架：%v";
		
		mText[164] = "改装轮圈";
		mText[165] = "已改装轮圈：%v";
		
		mText[166] = "改装扰流板";
		mText[167] = "已改装扰流板：%v";
		
		// Slots 168 to 205 pair a task title with its completed wording and carry no marker, so
		// any value passed to Get leaves them unchanged.
		mText[168] = "购买油漆车间";
		mText[169] = "已购买油漆车间";
		
		mText[170] = "购买改服务";
		mText[171] = "已购买改装服务";
		
		mText[172] = "购买修理店的服务：底盘";
		mText[173] = "已购买修理店的服务：底盘";
		
		mText[174] = "购买修理店的服务：发动机";
		mText[175] = "已购买修理店的服务：发动机";
		
		mText[176] = "购买修理店的服务：电子";
		mText[177] = "已购买修理店的服务：电子";
		
		mText[178] = "购买洗车店的服务：清洗";
		mText[179] = "已购买洗车店的服务：清洗";
		
		mText[180] = "购买洗车店的服务：打蜡";
		mText[181] = "已购买洗车店的服务：打蜡";
		
		mText[182] = "购买油漆车间的服务：细节";
		mText[183] = "已购买油漆车间的服务：细节";
		
		mText[184] = "购买油漆车间的服务：图案";
		mText[185] = "已购买油漆车间的服务：图案";
		
		mText[186] = "购买改装服务：悬架";
		mText[187] = "已购买改装服务：悬架";
		
		mText[188] = "购买改装服务：轮圈";
		mText[189] = "已购买改装服务：轮圈";
		
		mText[190] = "购买改装服务：扰流板";
		mText[191] = "已购买改装服务：扰流板";
		
		mText[192] = "购买土地";
		mText[193] = "已购买土地";
		
		// These licence pairs write the names from slots 84 to 89 as literal text rather than
		// reading those slots, so renaming one means editing both places.
		mText[194] = "购买执照：Aisan";
		mText[195] = "已购买执照：Aisan";
		
		mText[196] = "购买执照：Stratos";
		mText[197] = "已购买执照：Stratos";
		
		mText[198] = "购买执照：Vector";
		mText[199] = "已购买执照：Vector";
		
		mText[200] = "购买执照：Vulcan";
		mText[201] = "已购买执照：Vulcan";
		
		mText[202] = "购买执照：Olsen";
		mText[203] = "已购买执照：Olsen";
		
		mText[204] = "购买执照：Sceo";
		mText[205] = "已购买执照：Sceo";
		
		// Slots 206 to 239 repeat the wording of slots 140 to 167 as separate entries, mostly with
		// the same text; changing one group does not change the other.
		mText[206] = "修理汽车";
		mText[207] = "已修理汽车：%v";
		
		mText[208] = "出售汽车";
		mText[209] = "已出售汽车：%v";
		
		mText[210] = "出售100%符合趋势的汽车";
		mText[211] = "已出售100%符合趋势的汽车：%v";
		
		mText[212] = "修理轮胎";
		mText[213] = "已修理轮胎：%v";
		
		mText[214] = "修理底盘";
		mText[215] = "已修理底盘：%v";
		
		mText[216] = "修理发动机";
		mText[217] = "已修理发动机：%v";
		
		mText[218] = "修理汽车电子";
		mText[219] = "已修理汽车电子：%v";
		
		mText[220] = "洗车";
		mText[221] = "已洗车辆：%v";
		
		mText[222] = "清洗内饰";
		mText[223] = "已清洗内饰：%v";
		
		mText[224] = "给车身打蜡";
		mText[225] = "已打蜡车身：%v";
		
		mText[226] = "更换颜色";
		mText[227] = "已更换颜色：%v";
		
		mText[228] = "喷细节图";
		mText[229] = "已喷细节图：%v";
		
		mText[230] = "喷上图案";
		mText[231] = "已喷上图案：%v";
		
		mText[232] = "改装发动机";
		mText[233] = "已改装发动机：%v";
		
		mText[234] = "改装悬架";
		mText[235] = "已改装悬架：%v";
		
		mText[236] = "改装轮圈";
		mText[237] = "已改装轮圈：%v";
		
		mText[238] = "改装扰流板";
		mText[239] = "已改装扰流板：%v";
		
		// Slots 240 to 247 pair a short title with a completion line for four advertised items,
		// with the titles kept in Latin script.
		mText[240] = "Diner Mania";
		mText[241] = "已结束Diner Mania广告";
		
		mText[242] = "CMS";
		mText[243] = "已结束Car Mechanic Simulator 2014广告";
		
		mText[244] = "Farm Fix";
		mText[245] = "已结束Farm Fix Simulator 2014广告";
		
		mText[246] = "Truck Fix";
		mText[247] = "已结束Truck Fix Simulator 2014广告";
		
		// Slots 248 to 297 are step-by-step guidance texts; slots 257 and 258 hold identical text
		// yet remain separate entries.
		mText[248] = "欢迎加入Car Mechanic Manager游戏";
		
		mText[249] = "这是你的办公室。这里你可以进行游戏管理。";
		mText[250] = "首先需要具备修理汽车的设施设备。";
		
		mText[251] = "在这里你可以管理你企业的发展。我们从购物开始。";
		mText[252] = "选择修理店。";
		mText[253] = "你可以用钱或钻石买东西。";
		mText[254] = "建筑可以任意移动至任何空位。";
		mText[255] = "以后为了容纳更多建筑可以扩大公司的面积。";
		
		mText[256] = "随意移动建筑。";
		mText[257] = "很好！点击建筑之外任何地方以确认它的位置。";
		mText[258] = "很好！点击建筑之外任何地方以确认它的位置。";
		
		mText[259] = "我们看看修理店里可以做什么。";
		mText[260] = "我们从第一级别开始。级别越高工作速度越快，也有新的服务类型。";
		mText[261] = "在这里可以升级建筑的级别。";
		mText[262] = "目前你只能修理轮胎。你还没有获得其他服务的资格。";
		
		mText[263] = "我们来购买停车场吧！";
		mText[264] = "修理较多的汽车时需要停车场。";
		
		mText[265] = "我们已经有修理店和停车场了。该接第一个订单了！";
		mText[266] = "这是汽车修理订单列表。 有一个客户在等待！";
		mText[267] = "这辆汽车需要修理轮胎。完成每一项服务可以获得分数和钱。";
		
		mText[268] = "客户的汽车马上将到达...";
		mText[269] = "已经到了！把汽车放在修理店里。";
		
		mText[270] = "汽车上面显示目前可实施的服务。进行轮胎维修。";
		mText[271] = "目前服务速度较慢。升级建筑级别将把服务时间缩短!";
		
		mText[272] = "恭喜！第一项服务已完成。";
		mText[273] = "我们现在将把汽车交给满意的客户并首次获得分数和钱。";
		
		mText[274] = "我们必须发展企业。买新的建筑吧！";
		
		mText[275] = "汽车老是会弄脏。洗车店是赚钱的好点子";
		mText[276] = "我们可以自己购买汽车，然后出售它们。";
		mText[277] = "已购买的汽车可以改装，赚更多的钱。";
		
		mText[278] = "有卖车公告，我们来买吧！";
		
		mText[279] = "把我们购买的车辆送过来需要一段时间...";
		
		mText[280] = "把汽车放在修理店里";
		mText[281] = "车已修好，把它洗干净以赚更多的钱。";
		mText[282] = "开始洗车。";
		
		mText[283] = "我们现在只能做这么多。为了更好地利用新的趋势，最好要买新的建筑。";
		mText[284] = "根据趋势改装的车辆可以卖得更贵。你可以随时查看最新趋势。";
		
		mText[285] = "趋势里面我们只能看到关于我们具有执照的汽车最新趋势。目前只能看到有关一种汽车的信息。";
		mText[286] = "我们来看看我们的车是否符合最新趋势的要求。";
		mText[287] = "符合趋势的组成部分越多我们赚的越多。100%符合趋势的车价可以翻一倍！";
		
		mText[288] = "我们来买新的执照吧。";
		mText[289] = "我们选择维修Giant汽车的执照。";
		
		mText[290] = "你可以租出广告位，另外赚钱。";
		mText[291] = "首先我们需要购买广告牌。";
		mText[292] = "现在可以出租广告位。";
		mText[293] = "有人出价。我们要利用一切机会赚钱，我们出租吧！";
		
		mText[294] = "完成任务可以获得分数和钻石。";
		mText[295] = "完成任务可以获得分数和钱。";
		
		mText[296] = "这里你能看到你的职业生涯的统计资料。数据不断地在更新。";
		mText[297] = "现在你知道怎么做生意了。祝你好运！";
		
		// Slots 298 to 317 are short action hints wrapped in full-width brackets. TestEndLine
		// treats the closing bracket like any other character, so it logs only when the baseline
		// ends in ':' or '.'.
		mText[298] = "（点击任何地方以继续）";
		mText[299] = "（点击任何地方以继续）";
		mText[300] = "（点击办公室）";
		mText[301] = "（点击这里）";
		mText[302] = "（点击这里）";
		mText[303] = "（点击修理店）";
		mText[304] = "（移动建筑）";
		mText[305] = "（点击任何修理店之外的地方)";
		mText[306] = "（点击任何修理厂之外的地方)";
		mText[307] = "（请等待拖车）";
		mText[308] = "（点击汽车）";
		mText[309] = "（点击并拖动汽车）";
		mText[310] = "（开始实施服务）";
		mText[311] = "（等待服务完成）";
		mText[312] = "（购买建筑）";
		mText[313] = "（购买停车场）";
		mText[314] = "（购买执照）";
		mText[315] = "（购买汽车）";
		mText[316] = "（接单）";
		mText[317] = "（租出广告位）";
		
		// Slots 318 to 330 are consecutive narration lines; several end in "..." or '。', both of
		// which TestEndLine counts as a period.
		mText[318] = "这是我。";
		mText[319] = "我热爱我的工作。";
		mText[320] = "汽车是我的酷爱。";
		mText[321] = "我应该感到被赞赏...我盼望着什么？";
		mText[322] = "我得到什么了？";
		mText[323] = "对了，有奖状...";
		mText[324] = "还有奖状...更多的奖状...";
		mText[325] = "不过...让我想想...";
		mText[326] = "我和修理库就可以了...";
		mText[327] = "开除老板...";
		mText[328] = "对！";
		mText[329] = "就是这样！";
		mText[330] = "该创业了！";
		
		mText[331] = "最高分数";
		
		// From slot 332, each achievement takes three slots: its name, its goal and its completed
		// wording, with the target number written into the text rather than passed through %v.
		mText[332] = "大亨";
		mText[333] = "赚100万美元";
		mText[334] = "已赚100万美元";
		
		mText[335] = "积极收集者";
		mText[336] = "收集5000分";
		mText[337] = "已收集5000分";
		
		mText[338] = "勇敢建筑者";
		mText[339] = "购买6栋建筑";
		mText[340] = "已购买6栋建筑";
		
		mText[341] = "手巧之人";
		mText[342] = "进行30个优化";
		mText[343] = "已进行30个优化";
		
		mText[344] = "专注于目标";
		mText[345] = "购买16家修理店";
		mText[346] = "已购买16家修理店";
		
		mText[347] = "收藏家";
		mText[348] = "购买7种执照";
		mText[349] = "已购买7种执照";
		
		mText[350] = "冒险者";
		mText[351] = "完成20个任务";
		mText[352] = "已完成20个任务";
		
		mText[353] = "广告狂";
		mText[354] = "完成20个广告";
		mText[355] = "已完成20个广告";
		
		mText[356] = "修理大师";
		mText[357] = "完成100个订单";
		mText[358] = "已完成100个订单";
		
		mText[359] = "工作狂";
		mText[360] = "出售100辆汽车";
		mText[361] = "已出售100辆汽车";
		
		mText[362] = "潮人";
		mText[363] = "出售50辆100%符合趋势的汽车";
		mText[364] = "已出售50辆100%符合趋势的汽车";
		
		mText[365] = "轮胎修理狂";
		mText[366] = "修理200套轮胎";
		mText[367] = "已修理200套轮胎";
		
		mText[368] = "白金消声器";
		mText[369] = "修理200个底盘";
		mText[370] = "已修理200个底盘";
		
		mText[371] = "黄金活塞";
		mText[372] = "修理200台发动机";
		mText[373] = "已修理200台发动机";
		
		mText[374] = "顺流大师";
		mText[375] = "修理200个电子故障";
		mText[376] = "已修理200个电子故障";
		
		mText[377] = "洗澡爱好者";
		mText[378] = "洗150辆车";
		mText[379] = "已洗150辆车";
		
		mText[380] = "整齐狂";
		mText[381] = "清洗150辆车";
		mText[382] = "已清洗150辆车";
		
		mText[383] = "抛光大师";
		mText[384] = "给150辆车打蜡";
		mText[385] = "已给150辆车打蜡";
		
		mText[386] = "画家";
		mText[387] = "更换100次颜色";
		mText[388] = "已更换100次颜色";
		
		mText[389] = "细节痴迷";
		mText[390] = "喷100个细节图";
		mText[391] = "已喷100个细节图";
		
		mText[392] = "涂鸦大师";
		mText[393] = "喷上100个图案";
		mText[394] = "已喷上100个图案";
		
		mText[395] = "狂野时速";
		mText[396] = "改装100台发动机";
		mText[397] = "已改装100台发动机";
		
		mText[398] = "悬架天才";
		mText[399] = "改装100个悬架";
		mText[400] = "已改装100个悬架";
		
		mText[401] = "鉴赏家";
		mText[402] = "改装100套轮圈";
		mText[403] = "已改装100套轮圈";
		
		// Slot 406 is the highest written here; any slot between it and TranslateState.None keeps
		// "???".
		mText[404] = "赛车狂";
		mText[405] = "改装100个扰流板";
		mText[406] = "已改装100个扰流板";
	}
}
