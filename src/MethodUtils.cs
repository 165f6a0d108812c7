/*
 * Translates between numeric item IDs and bilingual display strings, supplies fixed lists of those
 * strings by category, describes backpack grid sizes and weight limits, and inspects the local
 * machine for the game and for Steam users. getItem and getID are two hand-kept mirror tables, and
 * every category list, predicate and backpack lookup matches callers' strings against them by
 * exact text. The backpack helpers form a loop: getSpecificBackpack turns a name into width,
 * height and weight, and getBackpackName turns width times height, plus weight for one tie, back
 * into a name. getUser reads Steam's login file from the path that getSteamInstallPath returns and
 * picks the entry with the largest timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;

namespace UnturnedItemGenerator
{
    /// <summary>
    /// A stateless bag of static helpers with no fields, so every method can be called in any order
    /// and from any thread. Nothing is cached: each list method builds a fresh List on every call,
    /// and the registry, process and file checks read live machine state each time they run.
    /// </summary>
    public static class MethodUtils
    {
        /// <summary>
        /// Reads Steam's install directory from the machine-wide registry hive. The result is used
        /// unchanged as the folder prefix in getUser, so any value stored there, with or without a
        /// trailing separator, flows straight into a file path.
        /// </summary>
        public static string getSteamInstallPath()
        {
            // Registry.GetValue returns null when the key is absent and returns the supplied
            // default, also null here, when the value name is absent. Either way the caller gets
            // null rather than an exception. The cast expects a string value; a value of another
            // registry type would make the cast throw.
            return (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Valve\\Steam", "InstallPath", null);
        }

        /// <summary>
        /// Reports the game as installed only when its per-user settings key exists under
        /// HKEY_CURRENT_USER. No files are checked, so the answer depends only on that key being
        /// present for the current Windows user.
        /// </summary>
        public static bool isUnturnedInstalled()
        {
            // OpenSubKey returns null when the key is missing, which is the only thing tested; the
            // returned key object is never read, and is closed when the check returns.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Smartly Dressed Games\\Unturned"))
                return key != null;
        }
        /// <summary>
        /// Scans every process visible to the current user and stops at the first one whose name
        /// matches. A process that exits during the scan has no effect on the result unless it was
        /// the match.
        /// </summary>
        public static bool isUnturnedRunning()
        {
            // GetProcesses takes a snapshot of the process list at the moment of the call, so a
            // game started a moment later is not seen until the next call.
            foreach (Process process in Process.GetProcesses())
            {
                // ProcessName omits the file extension, and the equality test is ordinal and
                // case-sensitive, so only a process named exactly with this spelling and casing
                // counts.
                if(process.ProcessName == "Unturned"){
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Sets backpack.name from the backpack's grid size, written through the ref parameter so
        /// the caller's variable sees the new name. It reads only x, y and maxWeight and changes
        /// only name. Paired with getSpecificBackpack, the names it assigns are the same strings
        /// that method accepts, so the two can convert back and forth.
        /// </summary>
        public static void getBackpackName(ref Backpack backpack)
        {
            // Matches on the slot count x * y rather than on the two sides, so 4x5 and 5x4 land in
            // the same case and 2x4 gives the same name as 4x2. For example, a Travelpack from
            // getSpecificBackpack is 4x4, giving 16 and the Travelpack name.
            switch (backpack.x * backpack.y)
            {
                // A 4x1 grid gives 4 slots, the size getSpecificBackpack uses for its no-backpack
                // entry and its fallback, so this string matches that method's default name.
                case 4:
                    backpack.name = "无背包";
                    break;
                case 8:
                    backpack.name = "小包(Napsack)";
                    break;
                // The 5x2 Animalpack gives 10, which no other backpack in getSpecificBackpack
                // produces, so width alone is not needed to separate it from the 4x3 Schoolbag
                // that gives 12.
                case 10:
                    backpack.name = "兽皮包(Animalpack)";
                    break;
                case 12:
                    backpack.name = "书包(Schoolbag)";
                    break;
                case 16:
                    backpack.name = "旅行包(Travelpack)";
                    break;
                case 20:
                    // Two backpacks share 20 slots: Coyotepack is 4x5 with maxWeight 15 and
                    // Alicepack is 5x4 with maxWeight 20, so the weight decides. Worked through:
                    // x=4, y=5, maxWeight=15 gives 20 and then Coyotepack; x=5, y=4, maxWeight=20
                    // gives 20 and then Alicepack. Any 20-slot backpack whose weight is not
                    // exactly 15 becomes Alicepack. Comparing a float with 15 is exact because 15
                    // is stored without rounding.
                    if (backpack.maxWeight == 15)
                        backpack.name = "土狼背包(Coyotepack)";
                    else
                        backpack.name = "军用背包(Alicepack)";
                    break;
                case 25:
                    backpack.name = "大背包(Rucksack)";
                    break;
                // Any slot count not listed, including 0 from a zero side or a negative product,
                // gets this fallback name. getSpecificBackpack has no case for this string, so
                // passing it back there gives the no-backpack entry.
                default:
                    backpack.name = "未知背包";
                    break;
            }
        }

        /// <summary>
        /// Maps an item ID to its display name, written as a Chinese name followed by the English
        /// name in parentheses. IDs are grouped in blocks of a thousand, each block holding one
        /// family: 0 to 19 are the helmet list, 2000s the backpack list, 3000s the armor list,
        /// 4000s shirts, 5000s pants, and so on up to 28000. The 1000s and 6000s blocks have no
        /// entries. Every string here must match its entry in getID character for character, or
        /// names stop converting back to IDs.
        /// </summary>
        public static string getItem(int ID)
        {
            // A C# switch on int constants, so lookup cost does not grow with the number of cases.
            // Adding an item means adding a case here, the reverse case in getID, and the string
            // to getAllItems and to any category list it belongs to.
            switch (ID)
            {
                // The first block, 0 to 19, is the same set and order that getHelmets returns.
                case 0:
                    return "土豪金墨镜(Fancy Shades)";
                case 1:
                    return "民用夜视仪(Civilian NVG)";
                case 2:
                    return "牛仔帽(Stetson)";
                case 3:
                    return "安全帽(Construction Helmet)";
                case 4:
                    return "消防头盔(Fire Helmet1)";
                case 5:
                    return "大盖帽(Police Cap)";
                case 6:
                    return "消防头盔(Fire Helmet2)";
                case 7:
                    return "沙漠迷彩头盔(Desert Helmet)";
                case 8:
                    return "丛林迷彩头盔(Forest Helmet)";
                case 9:
                    return "水手帽(Dixie Hat)";
                case 10:
                    return "红格围巾(Bandana)";
                case 11:
                    return "吉利服兜帽(Ghillie Hood)";
                case 12:
                    return "忍者兜帽(Ninja Hood)";
                case 13:
                    return "农夫帽(Farmer Hat)";
                case 14:
                    return "厨师帽(Chef Hat)";
                case 15:
                    return "贝雷帽(Beret)";
                case 16:
                    return "雷锋帽(Ushanka)";
                case 17:
                    return "军用夜视仪(Military NVG)";
                case 18:
                    return "白帽子(White Hat)";
                case 19:
                    return "矿工头盔(Miner Helmet)";
                // Block 2000 to 2006 matches getBackpacks in order. These names are the same
                // strings getSpecificBackpack switches on, which is what lets an equipped backpack
                // ID become a grid size through its name.
                case 2000:
                    return "小包(Napsack)";
                case 2001:
                    return "书包(Schoolbag)";
                case 2002:
                    return "旅行包(Travelpack)";
                case 2003:
                    return "土狼背包(Coyotepack)";
                case 2004:
                    return "大背包(Rucksack)";
                case 2005:
                    return "军用背包(Alicepack)";
                case 2006:
                    return "兽皮包(Animalpack)";
                // Block 3000 to 3005 is the getArmors list in the same order.
                case 3000:
                    return "民用护甲(Civilian Armor)";
                case 3001:
                    return "沙漠迷彩护甲(Desert Armor)";
                case 3002:
                    return "丛林迷彩护甲(Forest Armor)";
                case 3003:
                    return "警用护甲(Police Armor)";
                case 3004:
                    return "雨披(Poncho)";
                case 3005:
                    return "魔法斗篷(Magick Cloak)";
                // Block 4000 to 4020 is the getShirts list in order. Several shirt and pants names
                // share the Chinese part and differ only in the numbered English suffix, so the
                // whole string, not the Chinese alone, is what keeps IDs apart.
                case 4000:
                    return "土豪金衬衫(Fancy Suit)";
                case 4001:
                    return "皇家骑警制服(RCMP Uniform1)";
                case 4002:
                    return "警服(Police Uniform1)";
                case 4003:
                    return "军装(Army Fatigues1)";
                case 4004:
                    return "军装(Army Fatigues2)";
                case 4005:
                    return "消防员上衣(Fireperson Top1)";
                case 4006:
                    return "消防员上衣(Fireperson Top2)";
                case 4007:
                    return "施工背心(Construction Vest)";
                case 4008:
                    return "白大褂(Doctor Coat)";
                case 4009:
                    return "橘色卫衣(Orange Hoodie)";
                case 4010:
                    return "粉衬衫(Pink Shirt)";
                case 4011:
                    return "讨厌的西装(Boring Suit)";
                case 4012:
                    return "蓝色马甲(Blue Sweatervest)";
                case 4013:
                    return "针织上衣(Jumper Top)";
                case 4014:
                    return "杂货店上衣(Grocer Top)";
                case 4015:
                    return "水手服(Sailor Fatigues1)";
                case 4016:
                    return "兽皮衬衫(Animal Shirt)";
                case 4017:
                    return "吉利服上衣(Ghillie Top)";
                case 4018:
                    return "忍者上衣(Ninja Top)";
                case 4019:
                    return "格纹衬衫(Plaid Shirt)";
                case 4020:
                    return "厨师衬衫(Chef Shirt)";
                // Block 5000 to 5020 is the getPants list in order; 5003 and 5004 share their
                // Chinese prefix with 4003 and 4004 and are told apart only by the digit inside
                // the parentheses.
                case 5000:
                    return "土豪金长裤(Fancy Jeans)";
                case 5001:
                    return "皇家骑警制服(RCMP Uniform2)";
                case 5002:
                    return "警服(Police Uniform2)";
                case 5003:
                    return "军装(Army Fatigues3)";
                case 5004:
                    return "军装(Army Fatigues4)";
                case 5005:
                    return "消防员裤子(Fireperson Pants1)";
                case 5006:
                    return "消防员裤子(Fireperson Pants2)";
                case 5007:
                    return "工作牛仔裤(Work Jeans)";
                case 5008:
                    return "医生裤(Doctor Pants)";
                case 5009:
                    return "灰裤子(Grey Pants)";
                case 5010:
                    return "卡其色裤子(Khaki Pants)";
                case 5011:
                    return "讨厌的裤子(Boring Pants)";
                case 5012:
                    return "棕色裤子(Brown Pants)";
                case 5013:
                    return "针织长裤(Jumper Bottom)";
                case 5014:
                    return "杂货店裤子(Grocer Bottom)";
                case 5015:
                    return "水手服(Sailor Fatigues2)";
                case 5016:
                    return "兽皮长裤(Animal Pants)";
                case 5017:
                    return "吉利服裤子(Ghillie Bottom)";
                case 5018:
                    return "忍者长裤(Ninja Bottom)";
                case 5019:
                    return "伐木工长裤(Lumberjack Pants)";
                case 5020:
                    return "厨师长裤(Chef Pants)";
                // Block 7000 to 7018 holds exactly the 19 names isWeapon lists, so for any ID in
                // this range isWeapon(getItem(id)) is true, and false for every other ID.
                case 7000:
                    return "SG550(Swissgewehr)";
                case 7001:
                    return "柯尔特手枪(Colt)";
                case 7002:
                    return "双管猎枪(Double Barrel)";
                case 7003:
                    return "莫辛纳干(Mosen)";
                case 7004:
                    return "长弓(Longbow)";
                case 7005:
                    return "超新星霰弹枪(Novuh)";
                case 7006:
                    return "伯莱塔手枪(Berette)";
                case 7007:
                    return "弩(Crossbow)";
                case 7008:
                    return "M4(Maplestrike)";
                case 7009:
                    return "AK(Zubeknakov)";
                case 7010:
                    return "马格南转轮手枪(Magnum)";
                case 7011:
                    return "C14大灰狼狙击步枪(Timberwolf)";
                case 7012:
                    return "Uzi冲锋枪(Uzy)";
                case 7013:
                    return "VSS消音狙(Matamorez)";
                case 7014:
                    return "复合弓(Compound Bow)";
                case 7015:
                    return "李-恩菲尔德步枪(Outfield)";
                case 7016:
                    return "杠杆式步枪(Lever Action)";
                case 7017:
                    return "P90冲锋枪(Proninety)";
                case 7018:
                    return "沙漠之鹰(Desert Falcon)";
                case 8000:
                    return "斧子(Axe)";
                case 8001:
                    return "手提灯(Handlamp)";
                case 8002:
                    return "镐(Pick)";
                case 8003:
                    return "菜刀(Kitchen Knife)";
                case 8004:
                    return "锤子(Hammer)";
                case 8005:
                    return "平底锅(Frying Pan)";
                case 8006:
                    return "棒球棍(Baseball Bat)";
                case 8007:
                    return "警棍(Police Baton)";
                // The 8000 block includes 8001 and 8008, the two names isToggleable accepts.
                case 8008:
                    return "手电筒(Torch)";
                case 8009:
                    return "消防斧(Fireaxe)";
                case 8010:
                    return "撬棍(Crowbar)";
                case 8011:
                    return "小刀(Pocketknife)";
                case 8012:
                    return "屠刀(Butcher Knife)";
                case 8013:
                    return "大锤(Sledgehammer)";
                case 8014:
                    return "高尔夫球杆(Golf Club)";
                case 8015:
                    return "武士刀(Katana)";
                case 8016:
                    return "砍刀(Machete)";
                case 8017:
                    return "长钉(Spike)";
                case 8018:
                    return "树枝(Branch)";
                case 8019:
                    return "木锯(Handsaw)";
                case 9000:
                    return "内红点瞄具(Red Dot Sight)";
                case 9001:
                    return "开放式机械瞄具(Open Circle Rail)";
                case 9002:
                    return "12倍瞄准镜(12x Zoom Scope)";
                case 9003:
                    return "全息瞄具(Holographic Sight)";
                case 9004:
                    return "6倍瞄准镜(6x Zoom Scope)";
                case 9005:
                    return "半圆机械瞄具(Half Circle Raill)";
                case 9006:
                    return "圆形机械瞄具(Full Circle Rail)";
                case 9007:
                    return "双机械瞄具(Dual Component Rail)";
                case 9008:
                    return "平面机械瞄具(Planar Track Rail)";
                case 9009:
                    return "20倍瞄准镜(20x Zoom Scope)";
                case 9010:
                    return "自制瞄准镜(Zoomomatic)";
                case 9011:
                    return "圆点瞄具(Point Circle Sight)";
                case 9012:
                    return "7倍瞄准镜(7x Zoom Scope)";
                case 9013:
                    return "双点机械瞄具(Dual Point Rail)";
                case 10000:
                    return "NATO弹夹(NATO Magazine)";
                case 10001:
                    return "NATO弹鼓(NATO Drum)";
                case 10002:
                    return "Swift弹夹(Swift Magazine)";
                case 10003:
                    return "Bonjour弹夹(Bonjour Clip)";
                case 10004:
                    return "Lebel弹夹(Lebel Magazine)";
                case 10005:
                    return "NATO曳光弹(NATO Tracer)";
                case 10006:
                    return "Savage弹夹(Savage Magazine)";
                case 10007:
                    return "Savage弹鼓(Savage Drum)";
                case 10008:
                    return "Winchestre弹夹(Winchestre Clip)";
                case 10009:
                    return "Lapua弹夹(Lapua Magazine)";
                case 10010:
                    return "Lapua曳光弹(Lapua Tracer)";
                case 10011:
                    return "Yuri弹夹(Yuri Magazine)";
                case 10012:
                    return "Xtrmin弹夹(Xtrmin Magazine)";
                case 10013:
                    return "PDW弹夹(PDW Magazine)";
                case 11000:
                    return "垂直握把(Vertical Grip)";
                case 11001:
                    return "直角握把(Angled Grip)";
                case 11002:
                    return "AN/PEQ雷射瞄准器(Tactical Laser)";
                case 11003:
                    return "战术手电(Tactical Light)";
                case 11004:
                    return "脚架(Bipod)";
                case 11005:
                    return "刺刀(Bayonet)";
                case 12000:
                    return "消音器(Suppressor)";
                case 12001:
                    return "消焰器(Flash Hider)";
                case 12002:
                    return "自制消音器(Muffler)";
                case 13000:
                    return "医疗包(Medkit)";
                case 13001:
                    return "简易绑带(Rag)";
                case 13002:
                    return "夹板(Splint)";
                case 13003:
                    return "维生素(Vitamins)";
                case 13004:
                    return "抗生素(Antibiotics)";
                case 13005:
                    return "止痛药(Painkillers)";
                case 13006:
                    return "止血带(Dressing)";
                case 13007:
                    return "血袋(Blood Bag)";
                case 13008:
                    return "绷带(Bandage)";
                case 13009:
                    return "肾上腺素(Adrenaline)";
                case 13010:
                    return "吗啡(Morphine)";
                case 13011:
                    return "压碎的红浆果(Crushed Red Berries)";
                case 13012:
                    return "压碎的蓝浆果(Crushed Blue Berries)";
                case 13013:
                    return "压碎的粉浆果(Crushed Pink Berries)";
                case 13014:
                    return "压碎的白浆果(Crushed Pale Berries)";
                case 13015:
                    return "压碎的绿浆果(Crushed Green Berries)";
                case 13016:
                    return "压碎的紫浆果(Crushed Purple Berries)";
                case 13017:
                    return "净化药片(Purification Tablets)";
                case 13018:
                    return "疫苗(Vaccine)";
                case 14000:
                    return "豆子罐头(Canned Beans)";
                case 14001:
                    return "格兰诺拉燕麦卷(Granola Bar)";
                case 14002:
                    return "新鲜的胡萝卜(Fresh Carrot)";
                case 14003:
                    return "发霉的胡萝卜(Moldy Carrot)";
                case 14004:
                    return "新鲜的番茄(Fresh Tomato)";
                case 14005:
                    return "发霉的番茄(Moldy Tomato)";
                case 14006:
                    return "新鲜的玉米(Fresh Corn)";
                case 14007:
                    return "发霉的玉米(Moldy Corn)";
                case 14008:
                    return "新鲜的卷心菜(Fresh Cabbage)";
                case 14009:
                    return "发霉的卷心菜(Moldy Cabbage)";
                case 14010:
                    return "新鲜的土豆(Fresh Potato)";
                case 14011:
                    return "发霉的土豆(Moldy Potato)";
                case 14012:
                    return "熟鹿肉(Cooked Venison)";
                case 14013:
                    return "生鹿肉(Raw Venison)";
                case 14014:
                    return "浓汤罐头(Canned Soup)";
                case 14015:
                    return "辣椒罐头(Canned Chili)";
                case 14016:
                    return "蔬菜罐头(Canned Vegetables)";
                case 14017:
                    return "意面罐头(Canned Pasta)";
                case 14018:
                    return "火腿罐头(Canned Ham)";
                case 14019:
                    return "金枪鱼罐头(Canned Tuna)";
                case 14020:
                    return "糖果棒(Candy Bar)";
                case 14021:
                    return "巧克力(Chocolate Bar)";
                case 14022:
                    return "军粮(MRE)";
                case 14023:
                    return "薯片(Potato Chips)";
                case 14024:
                    return "麦麸麦片(Bran Cereal)";
                case 14025:
                    return "红浆果(Red Berries)";
                case 14026:
                    return "蓝浆果(Blue Berries)";
                case 14027:
                    return "粉浆果(Pink Berries)";
                case 14028:
                    return "白浆果(Pale Berries)";
                case 14029:
                    return "绿浆果(Green Berries)";
                case 14030:
                    return "紫浆果(Purple Berries)";
                case 14031:
                    return "椰子(Coconut)";
                case 14032:
                    return "熟培根(Cooked Bacon)";
                case 14033:
                    return "生培根(Raw Bacon)";
                case 15000:
                    return "瓶装水(Bottled Water)";
                case 15001:
                    return "罐装可乐(Canned Cola)";
                case 15002:
                    return "苹果汁(Apple Juice Box)";
                case 15003:
                    return "大瓶装水(Large Bottled Water)";
                case 15004:
                    return "能量饮料(Energy Drink)";
                case 15005:
                    return "发霉的牛奶(Moldy Milk)";
                case 15006:
                    return "发霉的橙汁(Moldy Orange Juice)";
                case 15007:
                    return "污水(Moldy Bottled Water)";
                case 15008:
                    return "牛奶(Milk)";
                case 15009:
                    return "橙汁(Orange Juice)";
                case 16000:
                    return "木质盾牌(Wooden Shield)";
                // Two pairs in this block share a Chinese prefix and differ only in the English
                // part: 16001 with 16028, and 16022 with 16027. getID tells them apart by the full
                // string.
                case 16001:
                    return "金属门(Metal Door)";
                case 16002:
                    return "工作灯(Worklight)";
                case 16003:
                    return "地刺(Caltrop)";
                case 16004:
                    return "铁地刺(Barbed Wire)";
                case 16005:
                    return "木刺陷阱(Wooden Spike Trap)";
                case 16006:
                    return "兽夹(Snare)";
                case 16007:
                    return "发电机(Generator)";
                case 16008:
                    return "记事本(Note)";
                case 16009:
                    return "电陷阱(Electric Trap)";
                case 16010:
                    return "沙袋(Sandbags)";
                case 16011:
                    return "睡袋(Sleeping Bag)";
                case 16012:
                    return "床(Cot)";
                case 16013:
                    return "营火(Campfire)";
                case 16014:
                    return "金属百叶窗(Metal Shutter)";
                case 16015:
                    return "C4(MOAB)";
                case 16016:
                    return "阔剑地雷(Tripmine)";
                case 16017:
                    return "地雷(Landmine)";
                case 16018:
                    return "金属盾牌(Metal Shield)";
                case 16019:
                    return "板条箱(Wooden Crate)";
                case 16020:
                    return "铁丝网(Barbed Fence)";
                case 16021:
                    return "电网(Electric Fence)";
                case 16022:
                    return "木门(Wooden Door)";
                case 16023:
                    return "金属保险箱(Metal Locker)";
                case 16024:
                    return "木质百叶窗(Wooden Shutter)";
                case 16025:
                    return "木箱(Wooden Chest)";
                case 16026:
                    return "火把(Brazier)";
                case 16027:
                    return "木门(Wooden Gate)";
                case 16028:
                    return "金属门(Metal Gate)";
                case 17000:
                    return "木质地基(Wooden Foundation)";
                case 17001:
                    return "木墙(Wooden Wall)";
                case 17002:
                    return "木质门框(Wooden Doorway)";
                case 17003:
                    return "木质支柱(Wooden Pillar)";
                case 17004:
                    return "木质平台(Wooden Platform)";
                case 17005:
                    return "木质斜坡(Wooden Ramp)";
                case 17006:
                    return "温室地基(Greenhouse Foundation)";
                case 17007:
                    return "温室平台(Greenhouse Platform)";
                case 17008:
                    return "木楼孔(Wooden Hole)";
                case 17009:
                    return "木梯(Wooden Ladder)";
                case 17010:
                    return "木质窗户(Wooden Window)";
                case 17011:
                    return "木桩(Wooden Post)";
                case 17012:
                    return "木质城墙(Wooden Rampart)";
                case 17013:
                    return "石头城墙(Stone Rampart)";
                case 17014:
                    return "石桩(Stone Post)";
                case 17015:
                    return "石墙(Stone Wall)";
                case 17016:
                    return "石头门框(Stone Doorway)";
                case 17017:
                    return "石头窗户(Stone Window)";
                case 17018:
                    return "石柱(Stone Pillar)";
                case 17019:
                    return "码头地基(Dock Foundation)";
                case 17020:
                    return "木质车库(Wooden Garage)";
                case 17021:
                    return "石头车库(Stone Garage)";
                case 18000:
                    return "木板(Board)";
                case 18001:
                    return "钉子(Nails)";
                case 18002:
                    return "螺栓(Bolts)";
                case 18003:
                    return "原木(Log)";
                case 18004:
                    return "木棒(Stick)";
                case 18005:
                    return "兽皮(Animal Pelt)";
                case 18006:
                    return "绳子(Rope)";
                case 18007:
                    return "铁丝(Wire)";
                case 18008:
                    return "金属废料(Scrap Metal)";
                case 18009:
                    return "布(Cloth)";
                case 18010:
                    return "胶带(Duct Tape)";
                case 18011:
                    return "锡罐(Can)";
                case 18012:
                    return "原始炸药(Raw Explosives)";
                case 18013:
                    return "民用弹药(Civilian Bullets)";
                case 18014:
                    return "军用弹药(Military Bullets)";
                case 18015:
                    return "石头(Stone)";
                case 18016:
                    return "曳光弹(Tracer Bullets)";
                case 18017:
                    return "电池(Batteries)";
                case 18018:
                    return "木刺(Wooden Spike)";
                case 18019:
                    return "岩石(Rocks)";
                case 18020:
                    return "弹壳(Shells)";
                case 19000:
                    return "木质板(Wooden Plate)";
                case 19001:
                    return "木质支架(Wooden Support)";
                case 19002:
                    return "木质框架(Wooden Frame)";
                case 19003:
                    return "十字木支架(Wooden Cross)";
                case 19004:
                    return "石质板(Stone Plate)";
                case 19005:
                    return "石质支架(Stone Support)";
                case 19006:
                    return "石质框架(Stone Frame)";
                case 19007:
                    return "十字石支架(Stone Cross)";
                // 20000 is one of the two names isFillable accepts; the other is 26000 further
                // down.
                case 20000:
                    return "油桶(Gas Can)";
                case 20001:
                    return "千斤顶(Car Jack)";
                case 21000:
                    return "喷灯(Blowtorch)";
                case 21001:
                    return "电锯(Chainsaw)";
                case 22000:
                    return "胡萝卜种子(Carrot Seed)";
                case 22001:
                    return "番茄种子(Tomato Seed)";
                case 22002:
                    return "玉米种子(Corn Seed)";
                case 22003:
                    return "卷心菜种子(Cabbage Seed)";
                case 22004:
                    return "土豆种子(Potato Seed)";
                case 23000:
                    return "道路照明弹(Road Flare)";
                case 23001:
                    return "红色荧光棒(Red Chemlight)";
                case 23002:
                    return "蓝色荧光棒(Blue Chemlight)";
                case 23003:
                    return "黄色荧光棒(Yellow Chemlight)";
                case 23004:
                    return "绿色荧光棒(Green Chemlight)";
                case 23005:
                    return "橘色荧光棒(Orange Chemlight)";
                case 23006:
                    return "紫色荧光棒(Purple Chemlight)";
                case 23007:
                    return "破片手雷(Frag Grenade)";
                case 23008:
                    return "烟雾弹(Smoke Grenade)";
                case 24000:
                    return "望远镜(Binoculars)";
                case 25000:
                    return "猎鹿弹(Buckshot)";
                case 25001:
                    return "箭(Arrow)";
                case 25002:
                    return "独头弹(Slug)";
                case 26000:
                    return "水壶(Canteen)";
                case 27000:
                    return "化肥(Fertilizer)";
                case 28000:
                    return "PEI地图(PEI Map)";
                // -1 marks an empty slot and gets its own display string instead of the unknown
                // text, so an empty slot and a bad ID look different to the user.
                case -1:
                    return "<空>";
                // Any other ID, such as 1000, 6000, 42 or a negative other than -1, gives the
                // unknown text. getID has no case for that text, so getID(getItem(42)) falls to
                // its default and returns -2, not 42.
                default:
                    return "<未知物品>";
            }
        }

        /// <summary>
        /// Reverse of getItem: turns an exact display string into its item ID. Matching is ordinal
        /// and case-sensitive with no trimming, so a string with an extra space, changed casing or
        /// only the English half gets -2. Callers can tell the outcomes apart by sign and value:
        /// any number from 0 up is a real item, -1 is an empty slot and -2 is an unrecognised name.
        /// </summary>
        public static int getID(string name)
        {
            // A C# switch on a string compares with ordinal equality. A null name matches no case
            // and falls through to default, so getID(null) returns -2 rather than throwing.
            switch (name)
            {
                // Each case here mirrors a getItem case. For every listed ID the round trip holds,
                // so getID(getItem(7009)) gives 7009.
                case "土豪金墨镜(Fancy Shades)":
                    return 0;
                case "民用夜视仪(Civilian NVG)":
                    return 1;
                case "牛仔帽(Stetson)":
                    return 2;
                case "安全帽(Construction Helmet)":
                    return 3;
                case "消防头盔(Fire Helmet1)":
                    return 4;
                case "大盖帽(Police Cap)":
                    return 5;
                case "消防头盔(Fire Helmet2)":
                    return 6;
                case "沙漠迷彩头盔(Desert Helmet)":
                    return 7;
                case "丛林迷彩头盔(Forest Helmet)":
                    return 8;
                case "水手帽(Dixie Hat)":
                    return 9;
                case "红格围巾(Bandana)":
                    return 10;
                case "吉利服兜帽(Ghillie Hood)":
                    return 11;
                case "忍者兜帽(Ninja Hood)":
                    return 12;
                case "农夫帽(Farmer Hat)":
                    return 13;
                case "厨师帽(Chef Hat)":
                    return 14;
                case "贝雷帽(Beret)":
                    return 15;
                case "雷锋帽(Ushanka)":
                    return 16;
                case "军用夜视仪(Military NVG)":
                    return 17;
                case "白帽子(White Hat)":
                    return 18;
                case "矿工头盔(Miner Helmet)":
                    return 19;
                case "小包(Napsack)":
                    return 2000;
                case "书包(Schoolbag)":
                    return 2001;
                case "旅行包(Travelpack)":
                    return 2002;
                case "土狼背包(Coyotepack)":
                    return 2003;
                case "大背包(Rucksack)":
                    return 2004;
                case "军用背包(Alicepack)":
                    return 2005;
                case "兽皮包(Animalpack)":
                    return 2006;
                case "民用护甲(Civilian Armor)":
                    return 3000;
                case "沙漠迷彩护甲(Desert Armor)":
                    return 3001;
                case "丛林迷彩护甲(Forest Armor)":
                    return 3002;
                case "警用护甲(Police Armor)":
                    return 3003;
                case "雨披(Poncho)":
                    return 3004;
                case "魔法斗篷(Magick Cloak)":
                    return 3005;
                case "土豪金衬衫(Fancy Suit)":
                    return 4000;
                case "皇家骑警制服(RCMP Uniform1)":
                    return 4001;
                case "警服(Police Uniform1)":
                    return 4002;
                case "军装(Army Fatigues1)":
                    return 4003;
                case "军装(Army Fatigues2)":
                    return 4004;
                case "消防员上衣(Fireperson Top1)":
                    return 4005;
                case "消防员上衣(Fireperson Top2)":
                    return 4006;
                case "施工背心(Construction Vest)":
                    return 4007;
                case "白大褂(Doctor Coat)":
                    return 4008;
                case "橘色卫衣(Orange Hoodie)":
                    return 4009;
                case "粉衬衫(Pink Shirt)":
                    return 4010;
                case "讨厌的西装(Boring Suit)":
                    return 4011;
                case "蓝色马甲(Blue Sweatervest)":
                    return 4012;
                case "针织上衣(Jumper Top)":
                    return 4013;
                case "杂货店上衣(Grocer Top)":
                    return 4014;
                case "水手服(Sailor Fatigues1)":
                    return 4015;
                case "兽皮衬衫(Animal Shirt)":
                    return 4016;
                case "吉利服上衣(Ghillie Top)":
                    return 4017;
                case "忍者上衣(Ninja Top)":
                    return 4018;
                case "格纹衬衫(Plaid Shirt)":
                    return 4019;
                case "厨师衬衫(Chef Shirt)":
                    return 4020;
                case "土豪金长裤(Fancy Jeans)":
                    return 5000;
                case "皇家骑警制服(RCMP Uniform2)":
                    return 5001;
                case "警服(Police Uniform2)":
                    return 5002;
                case "军装(Army Fatigues3)":
                    return 5003;
                case "军装(Army Fatigues4)":
                    return 5004;
                case "消防员裤子(Fireperson Pants1)":
                    return 5005;
                case "消防员裤子(Fireperson Pants2)":
                    return 5006;
                case "工作牛仔裤(Work Jeans)":
                    return 5007;
                case "医生裤(Doctor Pants)":
                    return 5008;
                case "灰裤子(Grey Pants)":
                    return 5009;
                case "卡其色裤子(Khaki Pants)":
                    return 5010;
                case "讨厌的裤子(Boring Pants)":
                    return 5011;
                case "棕色裤子(Brown Pants)":
                    return 5012;
                case "针织长裤(Jumper Bottom)":
                    return 5013;
                case "杂货店裤子(Grocer Bottom)":
                    return 5014;
                case "水手服(Sailor Fatigues2)":
                    return 5015;
                case "兽皮长裤(Animal Pants)":
                    return 5016;
                case "吉利服裤子(Ghillie Bottom)":
                    return 5017;
                case "忍者长裤(Ninja Bottom)":
                    return 5018;
                case "伐木工长裤(Lumberjack Pants)":
                    return 5019;
                case "厨师长裤(Chef Pants)":
                    return 5020;
                case "SG550(Swissgewehr)":
                    return 7000;
                case "柯尔特手枪(Colt)":
                    return 7001;
                case "双管猎枪(Double Barrel)":
                    return 7002;
                case "莫辛纳干(Mosen)":
                    return 7003;
                case "长弓(Longbow)":
                    return 7004;
                case "超新星霰弹枪(Novuh)":
                    return 7005;
                case "伯莱塔手枪(Berette)":
                    return 7006;
                case "弩(Crossbow)":
                    return 7007;
                case "M4(Maplestrike)":
                    return 7008;
                case "AK(Zubeknakov)":
                    return 7009;
                case "马格南转轮手枪(Magnum)":
                    return 7010;
                case "C14大灰狼狙击步枪(Timberwolf)":
                    return 7011;
                case "Uzi冲锋枪(Uzy)":
                    return 7012;
                case "VSS消音狙(Matamorez)":
                    return 7013;
                case "复合弓(Compound Bow)":
                    return 7014;
                case "李-恩菲尔德步枪(Outfield)":
                    return 7015;
                case "杠杆式步枪(Lever Action)":
                    return 7016;
                case "P90冲锋枪(Proninety)":
                    return 7017;
                case "沙漠之鹰(Desert Falcon)":
                    return 7018;
                case "斧子(Axe)":
                    return 8000;
                case "手提灯(Handlamp)":
                    return 8001;
                case "镐(Pick)":
                    return 8002;
                case "菜刀(Kitchen Knife)":
                    return 8003;
                case "锤子(Hammer)":
                    return 8004;
                case "平底锅(Frying Pan)":
                    return 8005;
                case "棒球棍(Baseball Bat)":
                    return 8006;
                case "警棍(Police Baton)":
                    return 8007;
                case "手电筒(Torch)":
                    return 8008;
                case "消防斧(Fireaxe)":
                    return 8009;
                case "撬棍(Crowbar)":
                    return 8010;
                case "小刀(Pocketknife)":
                    return 8011;
                case "屠刀(Butcher Knife)":
                    return 8012;
                case "大锤(Sledgehammer)":
                    return 8013;
                case "高尔夫球杆(Golf Club)":
                    return 8014;
                case "武士刀(Katana)":
                    return 8015;
                case "砍刀(Machete)":
                    return 8016;
                case "长钉(Spike)":
                    return 8017;
                case "树枝(Branch)":
                    return 8018;
                case "木锯(Handsaw)":
                    return 8019;
                case "内红点瞄具(Red Dot Sight)":
                    return 9000;
                case "开放式机械瞄具(Open Circle Rail)":
                    return 9001;
                case "12倍瞄准镜(12x Zoom Scope)":
                    return 9002;
                case "全息瞄具(Holographic Sight)":
                    return 9003;
                case "6倍瞄准镜(6x Zoom Scope)":
                    return 9004;
                case "半圆机械瞄具(Half Circle Raill)":
                    return 9005;
                case "圆形机械瞄具(Full Circle Rail)":
                    return 9006;
                case "双机械瞄具(Dual Component Rail)":
                    return 9007;
                case "平面机械瞄具(Planar Track Rail)":
                    return 9008;
                case "20倍瞄准镜(20x Zoom Scope)":
                    return 9009;
                case "自制瞄准镜(Zoomomatic)":
                    return 9010;
                case "圆点瞄具(Point Circle Sight)":
                    return 9011;
                case "7倍瞄准镜(7x Zoom Scope)":
                    return 9012;
                case "双点机械瞄具(Dual Point Rail)":
                    return 9013;
                case "NATO弹夹(NATO Magazine)":
                    return 10000;
                case "NATO弹鼓(NATO Drum)":
                    return 10001;
                case "Swift弹夹(Swift Magazine)":
                    return 10002;
                case "Bonjour弹夹(Bonjour Clip)":
                    return 10003;
                case "Lebel弹夹(Lebel Magazine)":
                    return 10004;
                case "NATO曳光弹(NATO Tracer)":
                    return 10005;
                case "Savage弹夹(Savage Magazine)":
                    return 10006;
                case "Savage弹鼓(Savage Drum)":
                    return 10007;
                case "Winchestre弹夹(Winchestre Clip)":
                    return 10008;
                case "Lapua弹夹(Lapua Magazine)":
                    return 10009;
                case "Lapua曳光弹(Lapua Tracer)":
                    return 10010;
                case "Yuri弹夹(Yuri Magazine)":
                    return 10011;
                case "Xtrmin弹夹(Xtrmin Magazine)":
                    return 10012;
                case "PDW弹夹(PDW Magazine)":
                    return 10013;
                case "垂直握把(Vertical Grip)":
                    return 11000;
                case "直角握把(Angled Grip)":
                    return 11001;
                case "AN/PEQ雷射瞄准器(Tactical Laser)":
                    return 11002;
                case "战术手电(Tactical Light)":
                    return 11003;
                case "脚架(Bipod)":
                    return 11004;
                case "刺刀(Bayonet)":
                    return 11005;
                case "消音器(Suppressor)":
                    return 12000;
                case "消焰器(Flash Hider)":
                    return 12001;
                case "自制消音器(Muffler)":
                    return 12002;
                case "医疗包(Medkit)":
                    return 13000;
                case "简易绑带(Rag)":
                    return 13001;
                case "夹板(Splint)":
                    return 13002;
                case "维生素(Vitamins)":
                    return 13003;
                case "抗生素(Antibiotics)":
                    return 13004;
                case "止痛药(Painkillers)":
                    return 13005;
                case "止血带(Dressing)":
                    return 13006;
                case "血袋(Blood Bag)":
                    return 13007;
                case "绷带(Bandage)":
                    return 13008;
                case "肾上腺素(Adrenaline)":
                    return 13009;
                case "吗啡(Morphine)":
                    return 13010;
                case "压碎的红浆果(Crushed Red Berries)":
                    return 13011;
                case "压碎的蓝浆果(Crushed Blue Berries)":
                    return 13012;
                case "压碎的粉浆果(Crushed Pink Berries)":
                    return 13013;
                case "压碎的白浆果(Crushed Pale Berries)":
                    return 13014;
                case "压碎的绿浆果(Crushed Green Berries)":
                    return 13015;
                case "压碎的紫浆果(Crushed Purple Berries)":
                    return 13016;
                case "净化药片(Purification Tablets)":
                    return 13017;
                case "疫苗(Vaccine)":
                    return 13018;
                case "豆子罐头(Canned Beans)":
                    return 14000;
                case "格兰诺拉燕麦卷(Granola Bar)":
                    return 14001;
                case "新鲜的胡萝卜(Fresh Carrot)":
                    return 14002;
                case "发霉的胡萝卜(Moldy Carrot)":
                    return 14003;
                case "新鲜的番茄(Fresh Tomato)":
                    return 14004;
                case "发霉的番茄(Moldy Tomato)":
                    return 14005;
                case "新鲜的玉米(Fresh Corn)":
                    return 14006;
                case "发霉的玉米(Moldy Corn)":
                    return 14007;
                case "新鲜的卷心菜(Fresh Cabbage)":
                    return 14008;
                case "发霉的卷心菜(Moldy Cabbage)":
                    return 14009;
                case "新鲜的土豆(Fresh Potato)":
                    return 14010;
                case "发霉的土豆(Moldy Potato)":
                    return 14011;
                case "熟鹿肉(Cooked Venison)":
                    return 14012;
                case "生鹿肉(Raw Venison)":
                    return 14013;
                case "浓汤罐头(Canned Soup)":
                    return 14014;
                case "辣椒罐头(Canned Chili)":
                    return 14015;
                case "蔬菜罐头(Canned Vegetables)":
                    return 14016;
                case "意面罐头(Canned Pasta)":
                    return 14017;
                case "火腿罐头(Canned Ham)":
                    return 14018;
                case "金枪鱼罐头(Canned Tuna)":
                    return 14019;
                case "糖果棒(Candy Bar)":
                    return 14020;
                case "巧克力(Chocolate Bar)":
                    return 14021;
                case "军粮(MRE)":
                    return 14022;
                case "薯片(Potato Chips)":
                    return 14023;
                case "麦麸麦片(Bran Cereal)":
                    return 14024;
                case "红浆果(Red Berries)":
                    return 14025;
                case "蓝浆果(Blue Berries)":
                    return 14026;
                case "粉浆果(Pink Berries)":
                    return 14027;
                case "白浆果(Pale Berries)":
                    return 14028;
                case "绿浆果(Green Berries)":
                    return 14029;
                case "紫浆果(Purple Berries)":
                    return 14030;
                case "椰子(Coconut)":
                    return 14031;
                case "熟培根(Cooked Bacon)":
                    return 14032;
                case "生培根(Raw Bacon)":
                    return 14033;
                case "瓶装水(Bottled Water)":
                    return 15000;
                case "罐装可乐(Canned Cola)":
                    return 15001;
                case "苹果汁(Apple Juice Box)":
                    return 15002;
                case "大瓶装水(Large Bottled Water)":
                    return 15003;
                case "能量饮料(Energy Drink)":
                    return 15004;
                case "发霉的牛奶(Moldy Milk)":
                    return 15005;
                case "发霉的橙汁(Moldy Orange Juice)":
                    return 15006;
                case "污水(Moldy Bottled Water)":
                    return 15007;
                case "牛奶(Milk)":
                    return 15008;
                case "橙汁(Orange Juice)":
                    return 15009;
                case "木质盾牌(Wooden Shield)":
                    return 16000;
                case "金属门(Metal Door)":
                    return 16001;
                case "工作灯(Worklight)":
                    return 16002;
                case "地刺(Caltrop)":
                    return 16003;
                case "铁地刺(Barbed Wire)":
                    return 16004;
                case "木刺陷阱(Wooden Spike Trap)":
                    return 16005;
                case "兽夹(Snare)":
                    return 16006;
                case "发电机(Generator)":
                    return 16007;
                case "记事本(Note)":
                    return 16008;
                case "电陷阱(Electric Trap)":
                    return 16009;
                case "沙袋(Sandbags)":
                    return 16010;
                case "睡袋(Sleeping Bag)":
                    return 16011;
                case "床(Cot)":
                    return 16012;
                case "营火(Campfire)":
                    return 16013;
                case "金属百叶窗(Metal Shutter)":
                    return 16014;
                case "C4(MOAB)":
                    return 16015;
                case "阔剑地雷(Tripmine)":
                    return 16016;
                case "地雷(Landmine)":
                    return 16017;
                case "金属盾牌(Metal Shield)":
                    return 16018;
                case "板条箱(Wooden Crate)":
                    return 16019;
                case "铁丝网(Barbed Fence)":
                    return 16020;
                case "电网(Electric Fence)":
                    return 16021;
                case "木门(Wooden Door)":
                    return 16022;
                case "金属保险箱(Metal Locker)":
                    return 16023;
                case "木质百叶窗(Wooden Shutter)":
                    return 16024;
                case "木箱(Wooden Chest)":
                    return 16025;
                case "火把(Brazier)":
                    return 16026;
                case "木门(Wooden Gate)":
                    return 16027;
                case "金属门(Metal Gate)":
                    return 16028;
                case "木质地基(Wooden Foundation)":
                    return 17000;
                case "木墙(Wooden Wall)":
                    return 17001;
                case "木质门框(Wooden Doorway)":
                    return 17002;
                case "木质支柱(Wooden Pillar)":
                    return 17003;
                case "木质平台(Wooden Platform)":
                    return 17004;
                case "木质斜坡(Wooden Ramp)":
                    return 17005;
                case "温室地基(Greenhouse Foundation)":
                    return 17006;
                case "温室平台(Greenhouse Platform)":
                    return 17007;
                case "木楼孔(Wooden Hole)":
                    return 17008;
                case "木梯(Wooden Ladder)":
                    return 17009;
                case "木质窗户(Wooden Window)":
                    return 17010;
                case "木桩(Wooden Post)":
                    return 17011;
                case "木质城墙(Wooden Rampart)":
                    return 17012;
                case "石头城墙(Stone Rampart)":
                    return 17013;
                case "石桩(Stone Post)":
                    return 17014;
                case "石墙(Stone Wall)":
                    return 17015;
                case "石头门框(Stone Doorway)":
                    return 17016;
                case "石头窗户(Stone Window)":
                    return 17017;
                case "石柱(Stone Pillar)":
                    return 17018;
                case "码头地基(Dock Foundation)":
                    return 17019;
                case "木质车库(Wooden Garage)":
                    return 17020;
                case "石头车库(Stone Garage)":
                    return 17021;
                case "木板(Board)":
                    return 18000;
                case "钉子(Nails)":
                    return 18001;
                case "螺栓(Bolts)":
                    return 18002;
                case "原木(Log)":
                    return 18003;
                case "木棒(Stick)":
                    return 18004;
                case "兽皮(Animal Pelt)":
                    return 18005;
                case "绳子(Rope)":
                    return 18006;
                case "铁丝(Wire)":
                    return 18007;
                case "金属废料(Scrap Metal)":
                    return 18008;
                case "布(Cloth)":
                    return 18009;
                case "胶带(Duct Tape)":
                    return 18010;
                case "锡罐(Can)":
                    return 18011;
                case "原始炸药(Raw Explosives)":
                    return 18012;
                case "民用弹药(Civilian Bullets)":
                    return 18013;
                case "军用弹药(Military Bullets)":
                    return 18014;
                case "石头(Stone)":
                    return 18015;
                case "曳光弹(Tracer Bullets)":
                    return 18016;
                case "电池(Batteries)":
                    return 18017;
                case "木刺(Wooden Spike)":
                    return 18018;
                case "岩石(Rocks)":
                    return 18019;
                case "弹壳(Shells)":
                    return 18020;
                case "木质板(Wooden Plate)":
                    return 19000;
                case "木质支架(Wooden Support)":
                    return 19001;
                case "木质框架(Wooden Frame)":
                    return 19002;
                case "十字木支架(Wooden Cross)":
                    return 19003;
                case "石质板(Stone Plate)":
                    return 19004;
                case "石质支架(Stone Support)":
                    return 19005;
                case "石质框架(Stone Frame)":
                    return 19006;
                case "十字石支架(Stone Cross)":
                    return 19007;
                case "油桶(Gas Can)":
                    return 20000;
                case "千斤顶(Car Jack)":
                    return 20001;
                case "喷灯(Blowtorch)":
                    return 21000;
                case "电锯(Chainsaw)":
                    return 21001;
                case "胡萝卜种子(Carrot Seed)":
                    return 22000;
                case "番茄种子(Tomato Seed)":
                    return 22001;
                case "玉米种子(Corn Seed)":
                    return 22002;
                case "卷心菜种子(Cabbage Seed)":
                    return 22003;
                case "土豆种子(Potato Seed)":
                    return 22004;
                case "道路照明弹(Road Flare)":
                    return 23000;
                case "红色荧光棒(Red Chemlight)":
                    return 23001;
                case "蓝色荧光棒(Blue Chemlight)":
                    return 23002;
                case "黄色荧光棒(Yellow Chemlight)":
                    return 23003;
                case "绿色荧光棒(Green Chemlight)":
                    return 23004;
                case "橘色荧光棒(Orange Chemlight)":
                    return 23005;
                case "紫色荧光棒(Purple Chemlight)":
                    return 23006;
                case "破片手雷(Frag Grenade)":
                    return 23007;
                case "烟雾弹(Smoke Grenade)":
                    return 23008;
                case "望远镜(Binoculars)":
                    return 24000;
                case "猎鹿弹(Buckshot)":
                    return 25000;
                case "箭(Arrow)":
                    return 25001;
                case "独头弹(Slug)":
                    return 25002;
                case "水壶(Canteen)":
                    return 26000;
                case "化肥(Fertilizer)":
                    return 27000;
                case "PEI地图(PEI Map)":
                    return 28000;
                // Both the empty string and the empty-slot display text map to -1, so a blank text
                // field and a cell that shows the empty marker end up with the same ID.
                // getItem(-1) returns the marker text, not the empty string, so the round trip
                // from an empty string comes back as the marker.
                case "":
                case "<空>":
                    return -1;
                // The unknown text that getItem returns for unlisted IDs also lands here, since it
                // has no case of its own.
                default:
                    return -2;//未知物品
            }
        }

        public static float getWeight(int ID)
        {
            return -1;
        }

        /// <summary>
        /// True only for the two light items. The list is rebuilt on every call and searched
        /// linearly, and List.Contains uses default string equality, which is ordinal and
        /// case-sensitive, so only the exact display strings from getItem match. A null name gives
        /// false.
        /// </summary>
        public static bool isToggleable(string name)
        {
            List<string> a = new List<string>();
            a.Add("手电筒(Torch)");
            a.Add("手提灯(Handlamp)");
            return a.Contains(name);
        }

        /// <summary>
        /// True only for the two container items, 26000 and 20000 in getItem's table. Like the
        /// other predicates, it compares whole display strings exactly and returns false for null,
        /// English-only names or the empty marker.
        /// </summary>
        public static bool isFillable(string name)
        {
            List<string> a = new List<string>();
            a.Add("水壶(Canteen)");
            a.Add("油桶(Gas Can)");
            return a.Contains(name);
        }

        /// <summary>
        /// True for the 19 names of the 7000 block and nothing else. The names are grouped here by
        /// kind rather than by ID, but the set is the same, so a new entry in that block must also
        /// be added here or the predicate returns false for it. Matching is exact and
        /// case-sensitive, and null gives false.
        /// </summary>
        public static bool isWeapon(string name)
        {
            List<string> a = new List<string>();
            a.Add("伯莱塔手枪(Berette)");
            a.Add("柯尔特手枪(Colt)");
            a.Add("马格南转轮手枪(Magnum)");
            a.Add("沙漠之鹰(Desert Falcon)");
            a.Add("杠杆式步枪(Lever Action)");
			a.Add("双管猎枪(Double Barrel)");
            a.Add("超新星霰弹枪(Novuh)");
            a.Add("莫辛纳干(Mosen)");
            a.Add("李-恩菲尔德步枪(Outfield)");
            a.Add("M4(Maplestrike)");
            a.Add("SG550(Swissgewehr)");
            a.Add("AK(Zubeknakov)");
            a.Add("Uzi冲锋枪(Uzy)");
            a.Add("P90冲锋枪(Proninety)");
            a.Add("VSS消音狙(Matamorez)");
            a.Add("C14大灰狼狙击步枪(Timberwolf)");
            a.Add("长弓(Longbow)");
            a.Add("复合弓(Compound Bow)");
            a.Add("弩(Crossbow)");
            return a.Contains(name);
        }
        /// <summary>
        /// Returns every display name from getItem's table except the empty marker and the unknown
        /// text, grouped by family in an order that differs from ID order. Food comes first, then
        /// placeables, structures, clothing, supplies, headwear, melee items, medical items, guns,
        /// attachments, drinks, throwables, plates, backpacks and armor, with the small families
        /// last. Each string here must stay identical to its getItem entry so that getID on a
        /// chosen entry never returns -2.
        /// </summary>
        public static List<string> getAllItems()
        {
            // A new list is built per call, so a caller may sort, filter or remove entries without
            // affecting later calls or other callers.
            List<string> a = new List<string>();
            // Food block, the 14000 IDs, in the same order as getItem.
            a.Add("豆子罐头(Canned Beans)");
            a.Add("格兰诺拉燕麦卷(Granola Bar)");
            a.Add("新鲜的胡萝卜(Fresh Carrot)");
            a.Add("发霉的胡萝卜(Moldy Carrot)");
            a.Add("新鲜的番茄(Fresh Tomato)");
            a.Add("发霉的番茄(Moldy Tomato)");
            a.Add("新鲜的玉米(Fresh Corn)");
            a.Add("发霉的玉米(Moldy Corn)");
            a.Add("新鲜的卷心菜(Fresh Cabbage)");
            a.Add("发霉的卷心菜(Moldy Cabbage)");
            a.Add("新鲜的土豆(Fresh Potato)");
            a.Add("发霉的土豆(Moldy Potato)");
            a.Add("熟鹿肉(Cooked Venison)");
            a.Add("生鹿肉(Raw Venison)");
            a.Add("浓汤罐头(Canned Soup)");
            a.Add("辣椒罐头(Canned Chili)");
            a.Add("蔬菜罐头(Canned Vegetables)");
            a.Add("意面罐头(Canned Pasta)");
            a.Add("火腿罐头(Canned Ham)");
            a.Add("金枪鱼罐头(Canned Tuna)");
            a.Add("糖果棒(Candy Bar)");
            a.Add("巧克力(Chocolate Bar)");
            a.Add("军粮(MRE)");
            a.Add("薯片(Potato Chips)");
            a.Add("麦麸麦片(Bran Cereal)");
            a.Add("红浆果(Red Berries)");
            a.Add("蓝浆果(Blue Berries)");
            a.Add("粉浆果(Pink Berries)");
            a.Add("白浆果(Pale Berries)");
            a.Add("绿浆果(Green Berries)");
            a.Add("紫浆果(Purple Berries)");
            a.Add("椰子(Coconut)");
            a.Add("熟培根(Cooked Bacon)");
            a.Add("生培根(Raw Bacon)");
            // Placeables, the 16000 IDs, kept in ID order.
            a.Add("木质盾牌(Wooden Shield)");
            a.Add("金属门(Metal Door)");
            a.Add("工作灯(Worklight)");
            a.Add("地刺(Caltrop)");
            a.Add("铁地刺(Barbed Wire)");
            a.Add("木刺陷阱(Wooden Spike Trap)");
            a.Add("兽夹(Snare)");
            a.Add("发电机(Generator)");
            a.Add("记事本(Note)");
            a.Add("电陷阱(Electric Trap)");
            a.Add("沙袋(Sandbags)");
            a.Add("睡袋(Sleeping Bag)");
            a.Add("床(Cot)");
            a.Add("营火(Campfire)");
            a.Add("金属百叶窗(Metal Shutter)");
            a.Add("C4(MOAB)");
            a.Add("阔剑地雷(Tripmine)");
            a.Add("地雷(Landmine)");
            a.Add("金属盾牌(Metal Shield)");
            a.Add("板条箱(Wooden Crate)");
            a.Add("铁丝网(Barbed Fence)");
            a.Add("电网(Electric Fence)");
            a.Add("木门(Wooden Door)");
            a.Add("金属保险箱(Metal Locker)");
            a.Add("木质百叶窗(Wooden Shutter)");
            a.Add("木箱(Wooden Chest)");
            a.Add("火把(Brazier)");
            a.Add("木门(Wooden Gate)");
            a.Add("金属门(Metal Gate)");
            // Structure pieces, the 17000 IDs, with their bilingual names. getBarricades lists
            // similar pieces by English name only.
            a.Add("木质地基(Wooden Foundation)");
            a.Add("木墙(Wooden Wall)");
            a.Add("木质门框(Wooden Doorway)");
            a.Add("木质支柱(Wooden Pillar)");
            a.Add("木质平台(Wooden Platform)");
            a.Add("木质斜坡(Wooden Ramp)");
            a.Add("温室地基(Greenhouse Foundation)");
            a.Add("温室平台(Greenhouse Platform)");
            a.Add("木楼孔(Wooden Hole)");
            a.Add("木梯(Wooden Ladder)");
            a.Add("木质窗户(Wooden Window)");
            a.Add("木桩(Wooden Post)");
            a.Add("木质城墙(Wooden Rampart)");
            a.Add("石头城墙(Stone Rampart)");
            a.Add("石桩(Stone Post)");
            a.Add("石墙(Stone Wall)");
            a.Add("石头门框(Stone Doorway)");
            a.Add("石头窗户(Stone Window)");
            a.Add("石柱(Stone Pillar)");
            a.Add("码头地基(Dock Foundation)");
            a.Add("木质车库(Wooden Garage)");
            a.Add("石头车库(Stone Garage)");
            a.Add("土豪金衬衫(Fancy Suit)");
            a.Add("皇家骑警制服(RCMP Uniform1)");
            a.Add("警服(Police Uniform1)");
            a.Add("军装(Army Fatigues1)");
            a.Add("军装(Army Fatigues2)");
            a.Add("消防员上衣(Fireperson Top1)");
            a.Add("消防员上衣(Fireperson Top2)");
            a.Add("施工背心(Construction Vest)");
            a.Add("白大褂(Doctor Coat)");
            a.Add("橘色卫衣(Orange Hoodie)");
            a.Add("粉衬衫(Pink Shirt)");
            a.Add("讨厌的西装(Boring Suit)");
            a.Add("蓝色马甲(Blue Sweatervest)");
            a.Add("针织上衣(Jumper Top)");
            a.Add("杂货店上衣(Grocer Top)");
            a.Add("水手服(Sailor Fatigues1)");
            a.Add("兽皮衬衫(Animal Shirt)");
            a.Add("吉利服上衣(Ghillie Top)");
            a.Add("忍者上衣(Ninja Top)");
            a.Add("格纹衬衫(Plaid Shirt)");
            a.Add("厨师衬衫(Chef Shirt)");
            a.Add("土豪金长裤(Fancy Jeans)");
            a.Add("皇家骑警制服(RCMP Uniform2)");
            a.Add("警服(Police Uniform2)");
            a.Add("军装(Army Fatigues3)");
            a.Add("军装(Army Fatigues4)");
            a.Add("消防员裤子(Fireperson Pants1)");
            a.Add("消防员裤子(Fireperson Pants2)");
            a.Add("工作牛仔裤(Work Jeans)");
            a.Add("医生裤(Doctor Pants)");
            a.Add("灰裤子(Grey Pants)");
            a.Add("卡其色裤子(Khaki Pants)");
            a.Add("讨厌的裤子(Boring Pants)");
            a.Add("棕色裤子(Brown Pants)");
            a.Add("针织长裤(Jumper Bottom)");
            a.Add("杂货店裤子(Grocer Bottom)");
            a.Add("水手服(Sailor Fatigues2)");
            a.Add("兽皮长裤(Animal Pants)");
            a.Add("吉利服裤子(Ghillie Bottom)");
            a.Add("忍者长裤(Ninja Bottom)");
            a.Add("伐木工长裤(Lumberjack Pants)");
            a.Add("厨师长裤(Chef Pants)");
			a.Add("木板(Board)");
            a.Add("钉子(Nails)");
            a.Add("螺栓(Bolts)");
            a.Add("原木(Log)");
            a.Add("木棒(Stick)");
            a.Add("兽皮(Animal Pelt)");
            a.Add("绳子(Rope)");
            a.Add("铁丝(Wire)");
            a.Add("金属废料(Scrap Metal)");
            a.Add("布(Cloth)");
            a.Add("胶带(Duct Tape)");
            a.Add("锡罐(Can)");
            a.Add("原始炸药(Raw Explosives)");
            a.Add("民用弹药(Civilian Bullets)");
            a.Add("军用弹药(Military Bullets)");
            a.Add("石头(Stone)");
            a.Add("曳光弹(Tracer Bullets)");
            a.Add("电池(Batteries)");
            a.Add("木刺(Wooden Spike)");
            a.Add("岩石(Rocks)");
            a.Add("弹壳(Shells)");
			// Headwear, the 0 to 19 IDs, the same set getHelmets returns.
			a.Add("土豪金墨镜(Fancy Shades)");
            a.Add("民用夜视仪(Civilian NVG)");
            a.Add("牛仔帽(Stetson)");
            a.Add("安全帽(Construction Helmet)");
            a.Add("消防头盔(Fire Helmet1)");
            a.Add("大盖帽(Police Cap)");
            a.Add("消防头盔(Fire Helmet2)");
            a.Add("沙漠迷彩头盔(Desert Helmet)");
            a.Add("丛林迷彩头盔(Forest Helmet)");
            a.Add("水手帽(Dixie Hat)");
            a.Add("红格围巾(Bandana)");
            a.Add("吉利服兜帽(Ghillie Hood)");
            a.Add("忍者兜帽(Ninja Hood)");
            a.Add("农夫帽(Farmer Hat)");
            a.Add("厨师帽(Chef Hat)");
            a.Add("贝雷帽(Beret)");
            a.Add("雷锋帽(Ushanka)");
            a.Add("军用夜视仪(Military NVG)");
            a.Add("白帽子(White Hat)");
            a.Add("矿工头盔(Miner Helmet)");
            a.Add("斧子(Axe)");
            a.Add("手提灯(Handlamp)");
            a.Add("镐(Pick)");
            a.Add("菜刀(Kitchen Knife)");
            a.Add("锤子(Hammer)");
            a.Add("平底锅(Frying Pan)");
            a.Add("棒球棍(Baseball Bat)");
            a.Add("警棍(Police Baton)");
            a.Add("手电筒(Torch)");
            a.Add("消防斧(Fireaxe)");
            a.Add("撬棍(Crowbar)");
            a.Add("小刀(Pocketknife)");
            a.Add("屠刀(Butcher Knife)");
            a.Add("大锤(Sledgehammer)");
            a.Add("高尔夫球杆(Golf Club)");
            a.Add("武士刀(Katana)");
            a.Add("砍刀(Machete)");
            a.Add("长钉(Spike)");
            a.Add("树枝(Branch)");
            a.Add("木锯(Handsaw)");
            a.Add("医疗包(Medkit)");
            a.Add("简易绑带(Rag)");
            a.Add("夹板(Splint)");
            a.Add("维生素(Vitamins)");
            a.Add("抗生素(Antibiotics)");
            a.Add("止痛药(Painkillers)");
            a.Add("止血带(Dressing)");
            a.Add("血袋(Blood Bag)");
            a.Add("绷带(Bandage)");
            a.Add("肾上腺素(Adrenaline)");
            a.Add("吗啡(Morphine)");
            a.Add("压碎的红浆果(Crushed Red Berries)");
            a.Add("压碎的蓝浆果(Crushed Blue Berries)");
            a.Add("压碎的粉浆果(Crushed Pink Berries)");
            a.Add("压碎的白浆果(Crushed Pale Berries)");
            a.Add("压碎的绿浆果(Crushed Green Berries)");
            a.Add("压碎的紫浆果(Crushed Purple Berries)");
            a.Add("净化药片(Purification Tablets)");
            a.Add("疫苗(Vaccine)");
			// Guns, the 7000 IDs; this group holds the same 19 names as isWeapon.
			a.Add("SG550(Swissgewehr)");
            a.Add("柯尔特手枪(Colt)");
            a.Add("双管猎枪(Double Barrel)");
            a.Add("莫辛纳干(Mosen)");
            a.Add("长弓(Longbow)");
            a.Add("超新星霰弹枪(Novuh)");
            a.Add("伯莱塔手枪(Berette)");
            a.Add("弩(Crossbow)");
            a.Add("M4(Maplestrike)");
            a.Add("AK(Zubeknakov)");
            a.Add("马格南转轮手枪(Magnum)");
            a.Add("C14大灰狼狙击步枪(Timberwolf)");
            a.Add("Uzi冲锋枪(Uzy)");
            a.Add("VSS消音狙(Matamorez)");
            a.Add("复合弓(Compound Bow)");
            a.Add("李-恩菲尔德步枪(Outfield)");
            a.Add("杠杆式步枪(Lever Action)");
            a.Add("P90冲锋枪(Proninety)");
            a.Add("沙漠之鹰(Desert Falcon)");
            a.Add("内红点瞄具(Red Dot Sight)");
            a.Add("开放式机械瞄具(Open Circle Rail)");
            a.Add("12倍瞄准镜(12x Zoom Scope)");
            a.Add("全息瞄具(Holographic Sight)");
            a.Add("6倍瞄准镜(6x Zoom Scope)");
            a.Add("半圆机械瞄具(Half Circle Raill)");
            a.Add("圆形机械瞄具(Full Circle Rail)");
            a.Add("双机械瞄具(Dual Component Rail)");
            a.Add("平面机械瞄具(Planar Track Rail)");
            a.Add("20倍瞄准镜(20x Zoom Scope)");
            a.Add("自制瞄准镜(Zoomomatic)");
            a.Add("圆点瞄具(Point Circle Sight)");
            a.Add("7倍瞄准镜(7x Zoom Scope)");
            a.Add("双点机械瞄具(Dual Point Rail)");
            a.Add("NATO弹夹(NATO Magazine)");
            a.Add("NATO弹鼓(NATO Drum)");
            a.Add("Swift弹夹(Swift Magazine)");
            a.Add("Bonjour弹夹(Bonjour Clip)");
            a.Add("Lebel弹夹(Lebel Magazine)");
            a.Add("NATO曳光弹(NATO Tracer)");
            a.Add("Savage弹夹(Savage Magazine)");
            a.Add("Savage弹鼓(Savage Drum)");
            a.Add("Winchestre弹夹(Winchestre Clip)");
            a.Add("Lapua弹夹(Lapua Magazine)");
            a.Add("Lapua曳光弹(Lapua Tracer)");
            a.Add("Yuri弹夹(Yuri Magazine)");
            a.Add("Xtrmin弹夹(Xtrmin Magazine)");
            a.Add("PDW弹夹(PDW Magazine)");
            a.Add("瓶装水(Bottled Water)");
            a.Add("罐装可乐(Canned Cola)");
            a.Add("苹果汁(Apple Juice Box)");
            a.Add("大瓶装水(Large Bottled Water)");
            a.Add("能量饮料(Energy Drink)");
            a.Add("发霉的牛奶(Moldy Milk)");
            a.Add("发霉的橙汁(Moldy Orange Juice)");
            a.Add("污水(Moldy Bottled Water)");
            a.Add("牛奶(Milk)");
            a.Add("橙汁(Orange Juice)");
            a.Add("道路照明弹(Road Flare)");
            a.Add("红色荧光棒(Red Chemlight)");
            a.Add("蓝色荧光棒(Blue Chemlight)");
            a.Add("黄色荧光棒(Yellow Chemlight)");
            a.Add("绿色荧光棒(Green Chemlight)");
            a.Add("橘色荧光棒(Orange Chemlight)");
            a.Add("紫色荧光棒(Purple Chemlight)");
            a.Add("破片手雷(Frag Grenade)");
            a.Add("烟雾弹(Smoke Grenade)");
			a.Add("木质板(Wooden Plate)");
            a.Add("木质支架(Wooden Support)");
            a.Add("木质框架(Wooden Frame)");
            a.Add("十字木支架(Wooden Cross)");
            a.Add("石质板(Stone Plate)");
            a.Add("石质支架(Stone Support)");
            a.Add("石质框架(Stone Frame)");
            a.Add("十字石支架(Stone Cross)");
			// Backpacks, the 2000 IDs, the same names getSpecificBackpack switches on, except the
			// no-backpack string, which is not an item here.
			a.Add("小包(Napsack)");
            a.Add("书包(Schoolbag)");
            a.Add("旅行包(Travelpack)");
            a.Add("土狼背包(Coyotepack)");
            a.Add("大背包(Rucksack)");
            a.Add("军用背包(Alicepack)");
            a.Add("兽皮包(Animalpack)");
            a.Add("民用护甲(Civilian Armor)");
            a.Add("沙漠迷彩护甲(Desert Armor)");
            a.Add("丛林迷彩护甲(Forest Armor)");
            a.Add("警用护甲(Police Armor)");
            a.Add("雨披(Poncho)");
            a.Add("魔法斗篷(Magick Cloak)");
            a.Add("垂直握把(Vertical Grip)");
            a.Add("直角握把(Angled Grip)");
            a.Add("AN/PEQ雷射瞄准器(Tactical Laser)");
            a.Add("战术手电(Tactical Light)");
            a.Add("脚架(Bipod)");
            a.Add("刺刀(Bayonet)");
			a.Add("胡萝卜种子(Carrot Seed)");
            a.Add("番茄种子(Tomato Seed)");
            a.Add("玉米种子(Corn Seed)");
            a.Add("卷心菜种子(Cabbage Seed)");
            a.Add("土豆种子(Potato Seed)");
            a.Add("消音器(Suppressor)");
            a.Add("消焰器(Flash Hider)");
            a.Add("自制消音器(Muffler)");
            a.Add("猎鹿弹(Buckshot)");
            a.Add("箭(Arrow)");
            a.Add("独头弹(Slug)");
            a.Add("油桶(Gas Can)");
            a.Add("千斤顶(Car Jack)");
            a.Add("喷灯(Blowtorch)");
            a.Add("电锯(Chainsaw)");
            a.Add("望远镜(Binoculars)");
            a.Add("水壶(Canteen)");
            a.Add("化肥(Fertilizer)");
            a.Add("PEI地图(PEI Map)");
            // The list ends with the last single-item IDs, from 20000 to 28000, so the final entry
            // is the 28000 item.
            return a;
        }
        /// <summary>
        /// The 5000 block of getItem in ID order, 21 entries. Because the list is built fresh each
        /// call, indexes in it stay stable only as long as this order is not changed here.
        /// </summary>
        public static List<string> getPants()
        {
            List<string> list = new List<string>();
            list.Add("土豪金长裤(Fancy Jeans)");
            list.Add("皇家骑警制服(RCMP Uniform2)");
            list.Add("警服(Police Uniform2)");
            list.Add("军装(Army Fatigues3)");
            list.Add("军装(Army Fatigues4)");
            list.Add("消防员裤子(Fireperson Pants1)");
            list.Add("消防员裤子(Fireperson Pants2)");
            list.Add("工作牛仔裤(Work Jeans)");
            list.Add("医生裤(Doctor Pants)");
            list.Add("灰裤子(Grey Pants)");
            list.Add("卡其色裤子(Khaki Pants)");
            list.Add("讨厌的裤子(Boring Pants)");
            list.Add("棕色裤子(Brown Pants)");
            list.Add("针织长裤(Jumper Bottom)");
            list.Add("杂货店裤子(Grocer Bottom)");
            list.Add("水手服(Sailor Fatigues2)");
            list.Add("兽皮长裤(Animal Pants)");
            list.Add("吉利服裤子(Ghillie Bottom)");
            list.Add("忍者长裤(Ninja Bottom)");
            list.Add("伐木工长裤(Lumberjack Pants)");
            list.Add("厨师长裤(Chef Pants)");
            return list;
        }
        /// <summary>
        /// The 4000 block of getItem in ID order, 21 entries, the top half of each outfit whose
        /// bottom half has the same suffix number in getPants.
        /// </summary>
        public static List<string> getShirts()
        {
            List<string> list = new List<string>();
            list.Add("土豪金衬衫(Fancy Suit)");
            list.Add("皇家骑警制服(RCMP Uniform1)");
            list.Add("警服(Police Uniform1)");
            list.Add("军装(Army Fatigues1)");
            list.Add("军装(Army Fatigues2)");
            list.Add("消防员上衣(Fireperson Top1)");
            list.Add("消防员上衣(Fireperson Top2)");
            list.Add("施工背心(Construction Vest)");
            list.Add("白大褂(Doctor Coat)");
            list.Add("橘色卫衣(Orange Hoodie)");
            list.Add("粉衬衫(Pink Shirt)");
            list.Add("讨厌的西装(Boring Suit)");
            list.Add("蓝色马甲(Blue Sweatervest)");
            list.Add("针织上衣(Jumper Top)");
            list.Add("杂货店上衣(Grocer Top)");
            list.Add("水手服(Sailor Fatigues1)");
            list.Add("兽皮衬衫(Animal Shirt)");
            list.Add("吉利服上衣(Ghillie Top)");
            list.Add("忍者上衣(Ninja Top)");
            list.Add("格纹衬衫(Plaid Shirt)");
            list.Add("厨师衬衫(Chef Shirt)");
            return list;
        }
        /// <summary>
        /// The IDs 0 to 19 from getItem in order, 20 entries, so an index i in this list matches
        /// item ID i.
        /// </summary>
        public static List<string> getHelmets()
        {
            List<string> list = new List<string>();
            list.Add("土豪金墨镜(Fancy Shades)");
            list.Add("民用夜视仪(Civilian NVG)");
            list.Add("牛仔帽(Stetson)");
            list.Add("安全帽(Construction Helmet)");
            list.Add("消防头盔(Fire Helmet1)");
            list.Add("大盖帽(Police Cap)");
            list.Add("消防头盔(Fire Helmet2)");
            list.Add("沙漠迷彩头盔(Desert Helmet)");
            list.Add("丛林迷彩头盔(Forest Helmet)");
            list.Add("水手帽(Dixie Hat)");
            list.Add("红格围巾(Bandana)");
            list.Add("吉利服兜帽(Ghillie Hood)");
            list.Add("忍者兜帽(Ninja Hood)");
            list.Add("农夫帽(Farmer Hat)");
            list.Add("厨师帽(Chef Hat)");
            list.Add("贝雷帽(Beret)");
            list.Add("雷锋帽(Ushanka)");
            list.Add("军用夜视仪(Military NVG)");
            list.Add("白帽子(White Hat)");
            list.Add("矿工头盔(Miner Helmet)");
            return list;
        }
        /// <summary>
        /// The 3000 block in ID order, six entries, so index i matches ID 3000 + i.
        /// </summary>
        public static List<string> getArmors()
        {
            List<string> list = new List<string>();
            list.Add("民用护甲(Civilian Armor)");
            list.Add("沙漠迷彩护甲(Desert Armor)");
            list.Add("丛林迷彩护甲(Forest Armor)");
            list.Add("警用护甲(Police Armor)");
            list.Add("雨披(Poncho)");
            list.Add("魔法斗篷(Magick Cloak)");
            return list;
        }
        /// <summary>
        /// The seven backpack items in ID order, so index i matches ID 2000 + i. Each name is also
        /// a case in getSpecificBackpack, so any entry chosen here converts to a grid size there.
        /// The no-backpack string is not included.
        /// </summary>
        public static List<string> getBackpacks()
        {
            List<string> list = new List<string>();
            list.Add("小包(Napsack)");
            list.Add("书包(Schoolbag)");
            list.Add("旅行包(Travelpack)");
            list.Add("土狼背包(Coyotepack)");
            list.Add("大背包(Rucksack)");
            list.Add("军用背包(Alicepack)");
            list.Add("兽皮包(Animalpack)");
            return list;
        }
        /// <summary>
        /// Unlike every other list in this class, these entries are English-only names, not
        /// getItem's bilingual strings. getID returns -2 for every one of them, and they never
        /// equal a string that getItem produces, so any caller matching them against item names has
        /// to compare with the text inside the parentheses.
        /// </summary>
        public static List<string> getBarricades()
        {
            List<string> list = new List<string>();
            list.Add("Wooden Foundation");
            list.Add("Wooden Wall");
            list.Add("Wooden Doorway");
            list.Add("Wooden Pillar");
            list.Add("Wooden Platform");
            list.Add("Wooden Ramp");
            list.Add("Greenhouse Foundation");
            list.Add("Greenhouse Platform");
            list.Add("Wooden Hole");
            list.Add("Wooden Ladder");
            list.Add("Wooden Post");
            list.Add("Wooden Rampart");
            list.Add("Stone Rampart");
            list.Add("Stone Post");
            list.Add("Stone Wall");
            list.Add("Stone Pillar");
            list.Add("Dock Foundation");
            list.Add("Wooden Garage");
            list.Add("Stone Garage");
            return list;
        }
        /// <summary>
        /// Builds a new Backpack from a backpack name, giving the grid width x, height y and weight
        /// limit. The name must equal a backpack display string exactly; anything else, including
        /// null, yields the no-backpack defaults. Each call returns a fresh object, so changing one
        /// result does not affect another.
        /// </summary>
        public static Backpack getSpecificBackpack(string name)
        {
            // Built with the parameterless constructor and filled field by field; every branch
            // below sets x, y and maxWeight, so no field is left at its default.
            Backpack backpack = new Backpack();
            // The caller's name is stored first and kept for every listed case. Only the default
            // branch replaces it, so the returned name is always one that getBackpackName could
            // produce.
            backpack.name = name;
            switch (name)
            {
                // The no-backpack entry, 4x1 with weight 5, is also what the default gives, so
                // asking for it directly and asking for an unknown name give the same values.
                case "无背包":
                    backpack.x = 4; backpack.y = 1; backpack.maxWeight = 5;
                    break;
                // 4x2 gives 8 slots, which getBackpackName maps back to this same name.
                case "小包(Napsack)":
                    backpack.x = 4; backpack.y = 2; backpack.maxWeight = 7.5f;
                    break;
                case "兽皮包(Animalpack)":
                    backpack.x = 5; backpack.y = 2; backpack.maxWeight = 10;
                    break;
                case "书包(Schoolbag)":
                    backpack.x = 4; backpack.y = 3; backpack.maxWeight = 10;
                    break;
                case "旅行包(Travelpack)":
                    backpack.x = 4; backpack.y = 4; backpack.maxWeight = 12.5f;
                    break;
                // Coyotepack and Alicepack both give 20 slots, 4x5 here and 5x4 below.
                // getBackpackName separates them only by maxWeight, so changing this 15 or the
                // Alicepack's 20 to equal each other, or this one away from 15, changes the name
                // that comes back.
                case "土狼背包(Coyotepack)":
                    backpack.x = 4; backpack.y = 5; backpack.maxWeight = 15;
                    break;
                // With 5x4 and maxWeight 20, getBackpackName sees 20 slots and a weight other than
                // 15 and names it Alicepack, so the round trip keeps this name.
                case "军用背包(Alicepack)":
                    backpack.x = 5; backpack.y = 4; backpack.maxWeight = 20;
                    break;
                // The largest grid, 5x5 for 25 slots, though its weight limit of 17.5 is below the
                // Alicepack's 20, so slot count and weight do not rise together.
                case "大背包(Rucksack)":
                    backpack.x = 5; backpack.y = 5; backpack.maxWeight = 17.5f;
                    break;
                // Covers null, empty and unknown names. Worked through: an input of "Rucksack"
                // without the Chinese prefix matches no case, so the result has the no-backpack
                // name, x=4, y=1 and maxWeight 5.
                default:
                    backpack.name = "无背包";
                    backpack.x = 4; backpack.y = 1; backpack.maxWeight = 5;
                    break;
            }

            return backpack;
        }

        /// <summary>
        /// Finds the Steam account that signed in most recently by reading loginusers.vdf under
        /// Steam's install folder. It scans line by line, not with a full parser: a line that is
        /// just a quoted number starts a new user, and later lines with the keys accountname,
        /// PersonaName and Timestamp fill that user's fields. Throws when the file is missing; with
        /// more than one user it returns the one with the largest Timestamp.
        /// </summary>
        public static UserInfo getUser()
        {
            // A null install path becomes an empty prefix in the concatenation below, leaving a
            // path that begins with a backslash, which the file check then tests against the
            // current drive.
            string path = getSteamInstallPath();
            // The existence check comes before opening the reader so that a missing file gives
            // this exception with a fixed message rather than the reader's own file-not-found
            // error.
            if (!File.Exists(path + "\\config\\loginusers.vdf"))
            {
                throw new Exception("Missing loginusers.vdf");
            }
            // StreamReader detects a byte-order mark and otherwise reads the file as UTF-8, so
            // persona names with non-ASCII letters come through as text.
            StreamReader reader = new StreamReader(path + "\\config\\loginusers.vdf");
            List<UserInfo> users = new List<UserInfo>();
            // temp holds the user currently being filled in. It starts empty so that key lines
            // seen before the first numeric line have somewhere to go, and the empty communityID
            // check below keeps that starting object out of the list.
            UserInfo temp = new UserInfo();
            string line = reader.ReadLine();
            string tempLine;
            long tempL;
            // ReadLine returns null at end of file, which ends the loop; blank lines come back as
            // empty strings and simply fail the parse below.
            while (line != null)
            {
                // Tabs and quotes are removed so that a line holding only a quoted number, such as
                // a tab, a quote, 123 and a quote, becomes the bare text 123 and can be parsed.
                // Key-and-value lines still keep the key's letters and never parse as numbers.
                tempLine = line.Replace("\t", "");
                tempLine = tempLine.Replace("\"", "");
                try
                {
                    // A successful parse means a new user block has begun. Lines such as braces,
                    // the top-level users key and every key-value line throw here instead, and the
                    // catch sorts those out, so the exception path is the normal path for most
                    // lines.
                    tempL = Int64.Parse(tempLine);
                    // The finished user is added only when it has an ID, which keeps out the
                    // initial empty object. Each user is therefore added when the next numeric
                    // line arrives, and the last user only after the loop.
                    if (temp.communityID != null && temp.communityID != "")
                    {
                        users.Add(temp);
                    }
                    // A fresh object is started for every ID, so fields from one block never carry
                    // into the next. Going through Int64 and back to a string also drops any
                    // leading zeros from the ID text.
                    temp = new UserInfo();
                    // Int64.Parse also accepts a leading sign and surrounding whitespace, so those
                    // forms count as ID lines too; the stored ID is the number's plain decimal
                    // text.
                    temp.communityID = tempL.ToString();
                }
                catch
                {
                    // The key tests are case-sensitive and include the quotes, so only keys
                    // spelled exactly this way fill a field; any other key line is ignored. If the
                    // same key appears twice in one block, the later line wins.
                    if (line.Contains("\"accountname\""))
                    {
                        // The value is whatever remains after removing the quoted key, tabs and
                        // quotes. Worked through: a tab, the quoted key, two tabs and a quoted
                        // value of abc leave just abc. Spaces are not removed, so a value
                        // containing spaces keeps them.
                        temp.accountName = line.Replace("\"accountname\"", "").Replace("\t", "").Replace("\"", "");
                        
                    }
                    else if (line.Contains("\"PersonaName\""))
                    {
                        // Persona names may contain any characters except tabs and quotes, which
                        // the cleanup strips out; a name that itself contained a quote comes back
                        // without it.
                        temp.personaName = line.Replace("\"PersonaName\"", "").Replace("\t", "").Replace("\"", "");
                        
                    }
                    else if (line.Contains("\"Timestamp\""))
                    {
                        // The timestamp stays a string here and is converted to a number only when
                        // choosing between users, so a bad value causes no error unless there is
                        // more than one user.
                        temp.timestamp = line.Replace("\"Timestamp\"", "").Replace("\t", "").Replace("\"", "");
                        
                    }
                }
                
                line = reader.ReadLine();
            }
            // Adds the block still open when the file ends, with no check on its ID, so the list
            // always has at least one entry, possibly an empty object when the file held no ID
            // lines.
            users.Add(temp);
            // The reader is closed before the choice is made; an exception thrown by the choice
            // below therefore does not leave the file open.
            reader.Close();
            reader.Dispose();
            if (users.Count == 0)
            {
                throw new Exception("Can not find any user");
            }
            else if (users.Count == 1)
            {
                // With a single entry its timestamp is never parsed, so one user is returned even
                // if that field is empty or non-numeric.
                return users[0];
            }
            else
            {
                // ptrI starts at 0 and maxN at 0, so if no timestamp is above zero the first user
                // in file order is returned.
                int ptrI = 0, maxN = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    // Convert.ToInt32 returns 0 for a null string, throws FormatException for
                    // non-numeric text and OverflowException for values above Int32.MaxValue; any
                    // of those exceptions leaves the method. The strict less-than keeps the
                    // earlier user on a tie. Worked through: timestamps 100, 300 and 300 give maxN
                    // 100 at index 0, then 300 at index 1, and index 2 does not replace it.
                    if (maxN < Convert.ToInt32(users[i].timestamp))
                    {
                        maxN = Convert.ToInt32(users[i].timestamp);
                        ptrI = i;
                    }
                }
                // The user with the largest timestamp is returned by reference from the list; all
                // of its fields are strings copied from the file.
                return users[ptrI];
            }
        }

    }

}
