/*
 * Returns strings numbered 386 through 770, each through its own static accessor. Each accessor
 * reads Entries at its own number and returns that value when it is not null. Only a null entry
 * sends control to na, which receives the same number followed by two integers. Across the
 * accessors those integer pairs form one chain: each second argument equals the previous
 * accessor's second argument plus its third. The chain therefore runs from 8517 and, after the 385
 * accessors' third arguments add up to 7573, ends at 16090.
 */
using System;
using System.Windows.Forms;

namespace App.Strings
{
    partial class StringTable
    {
        /// <summary>
        /// First accessor in this run and the start of the integer chain. It returns Entries[386]
        /// when that is not null. Otherwise it calls na(386, 8517, 13). Its second argument, 8517,
        /// is the lowest in this run. Its third argument, 13, sets where the next accessor starts:
        /// 8517 + 13 = 8530, the second argument of StringAt387.
        /// </summary>
        public static String StringAt386()
        {
          // The ?? operator evaluates its right side only when Entries[386] is null. A non-null
          // entry is returned as it is, and na is not called at all, so the two integers matter
          // only on the null path.
          return Entries[386] ?? na(386, 8517, 13);
        }

        /// <summary>
        /// Chains on from StringAt386: 8530 + 34 = 8564, which is the second argument of
        /// StringAt388. Changing 34 here without shifting every later second argument by the same
        /// amount would break the rule that each pair begins where the one before it ends.
        /// </summary>
        public static String StringAt387()
        {
          return Entries[387] ?? na(387, 8530, 34);
        }

        /// <summary>
        /// The first argument to na, the index read from Entries and the number in the method name
        /// are all 388. If they differed, na would receive a number other than the entry that was
        /// found to be null.
        /// </summary>
        public static String StringAt388()
        {
          return Entries[388] ?? na(388, 8564, 17);
        }

        public static String StringAt389()
        {
          return Entries[389] ?? na(389, 8581, 25);
        }

        /// <summary>
        /// 8606 + 16 = 8622, the second argument of StringAt391. Every accessor in this run follows
        /// the same one-line shape and changes only these three numbers.
        /// </summary>
        public static String StringAt390()
        {
          return Entries[390] ?? na(390, 8606, 16);
        }

        public static String StringAt391()
        {
          return Entries[391] ?? na(391, 8622, 13);
        }

        public static String StringAt392()
        {
          return Entries[392] ?? na(392, 8635, 14);
        }

        /// <summary>
        /// One of the larger third arguments early in the run: 8649 + 39 = 8688, which is where
        /// StringAt394 begins.
        /// </summary>
        public static String StringAt393()
        {
          return Entries[393] ?? na(393, 8649, 39);
        }

        public static String StringAt394()
        {
          return Entries[394] ?? na(394, 8688, 18);
        }

        /// <summary>
        /// 8706 + 8 = 8714, passed on to StringAt396. A single-digit third argument steps the chain
        /// forward in the same way as a large one.
        /// </summary>
        public static String StringAt395()
        {
          return Entries[395] ?? na(395, 8706, 8);
        }

        public static String StringAt396()
        {
          return Entries[396] ?? na(396, 8714, 12);
        }

        public static String StringAt397()
        {
          return Entries[397] ?? na(397, 8726, 10);
        }

        public static String StringAt398()
        {
          return Entries[398] ?? na(398, 8736, 28);
        }

        public static String StringAt399()
        {
          return Entries[399] ?? na(399, 8764, 25);
        }

        public static String StringAt400()
        {
          return Entries[400] ?? na(400, 8789, 14);
        }

        public static String StringAt401()
        {
          return Entries[401] ?? na(401, 8803, 25);
        }

        public static String StringAt402()
        {
          return Entries[402] ?? na(402, 8828, 23);
        }

        public static String StringAt403()
        {
          return Entries[403] ?? na(403, 8851, 26);
        }

        public static String StringAt404()
        {
          return Entries[404] ?? na(404, 8877, 14);
        }

        public static String StringAt405()
        {
          return Entries[405] ?? na(405, 8891, 31);
        }

        public static String StringAt406()
        {
          return Entries[406] ?? na(406, 8922, 10);
        }

        public static String StringAt407()
        {
          return Entries[407] ?? na(407, 8932, 13);
        }

        public static String StringAt408()
        {
          return Entries[408] ?? na(408, 8945, 8);
        }

        /// <summary>
        /// A small step: 8953 + 6 = 8959, matching StringAt410's second argument.
        /// </summary>
        public static String StringAt409()
        {
          return Entries[409] ?? na(409, 8953, 6);
        }

        public static String StringAt410()
        {
          return Entries[410] ?? na(410, 8959, 9);
        }

        /// <summary>
        /// Third argument 4: 8968 + 4 = 8972, which StringAt412 uses as its second argument.
        /// </summary>
        public static String StringAt411()
        {
          return Entries[411] ?? na(411, 8968, 4);
        }

        public static String StringAt412()
        {
          return Entries[412] ?? na(412, 8972, 15);
        }

        public static String StringAt413()
        {
          return Entries[413] ?? na(413, 8987, 16);
        }

        public static String StringAt414()
        {
          return Entries[414] ?? na(414, 9003, 15);
        }

        public static String StringAt415()
        {
          return Entries[415] ?? na(415, 9018, 21);
        }

        /// <summary>
        /// Another third argument of 4, this time from 9039: 9039 + 4 = 9043, the start of
        /// StringAt417.
        /// </summary>
        public static String StringAt416()
        {
          return Entries[416] ?? na(416, 9039, 4);
        }

        public static String StringAt417()
        {
          return Entries[417] ?? na(417, 9043, 14);
        }

        public static String StringAt418()
        {
          return Entries[418] ?? na(418, 9057, 15);
        }

        public static String StringAt419()
        {
          return Entries[419] ?? na(419, 9072, 19);
        }

        public static String StringAt420()
        {
          return Entries[420] ?? na(420, 9091, 21);
        }

        public static String StringAt421()
        {
          return Entries[421] ?? na(421, 9112, 5);
        }

        public static String StringAt422()
        {
          return Entries[422] ?? na(422, 9117, 17);
        }

        public static String StringAt423()
        {
          return Entries[423] ?? na(423, 9134, 9);
        }

        public static String StringAt424()
        {
          return Entries[424] ?? na(424, 9143, 12);
        }

        public static String StringAt425()
        {
          return Entries[425] ?? na(425, 9155, 11);
        }

        /// <summary>
        /// StringAt426 and StringAt427 both pass 7 as their third argument, but their second
        /// arguments still differ: 9166, then 9173, then 9180 for StringAt428. Equal third
        /// arguments never share a second argument, because each accessor starts where the previous
        /// one stops.
        /// </summary>
        public static String StringAt426()
        {
          return Entries[426] ?? na(426, 9166, 7);
        }

        public static String StringAt427()
        {
          return Entries[427] ?? na(427, 9173, 7);
        }

        public static String StringAt428()
        {
          return Entries[428] ?? na(428, 9180, 14);
        }

        public static String StringAt429()
        {
          return Entries[429] ?? na(429, 9194, 23);
        }

        public static String StringAt430()
        {
          return Entries[430] ?? na(430, 9217, 19);
        }

        public static String StringAt431()
        {
          return Entries[431] ?? na(431, 9236, 14);
        }

        public static String StringAt432()
        {
          return Entries[432] ?? na(432, 9250, 15);
        }

        public static String StringAt433()
        {
          return Entries[433] ?? na(433, 9265, 18);
        }

        public static String StringAt434()
        {
          return Entries[434] ?? na(434, 9283, 9);
        }

        public static String StringAt435()
        {
          return Entries[435] ?? na(435, 9292, 10);
        }

        public static String StringAt436()
        {
          return Entries[436] ?? na(436, 9302, 11);
        }

        public static String StringAt437()
        {
          return Entries[437] ?? na(437, 9313, 19);
        }

        public static String StringAt438()
        {
          return Entries[438] ?? na(438, 9332, 15);
        }

        public static String StringAt439()
        {
          return Entries[439] ?? na(439, 9347, 8);
        }

        public static String StringAt440()
        {
          return Entries[440] ?? na(440, 9355, 12);
        }

        public static String StringAt441()
        {
          return Entries[441] ?? na(441, 9367, 7);
        }

        public static String StringAt442()
        {
          return Entries[442] ?? na(442, 9374, 10);
        }

        public static String StringAt443()
        {
          return Entries[443] ?? na(443, 9384, 11);
        }

        public static String StringAt444()
        {
          return Entries[444] ?? na(444, 9395, 20);
        }

        public static String StringAt445()
        {
          return Entries[445] ?? na(445, 9415, 12);
        }

        public static String StringAt446()
        {
          return Entries[446] ?? na(446, 9427, 7);
        }

        public static String StringAt447()
        {
          return Entries[447] ?? na(447, 9434, 18);
        }

        public static String StringAt448()
        {
          return Entries[448] ?? na(448, 9452, 6);
        }

        public static String StringAt449()
        {
          return Entries[449] ?? na(449, 9458, 13);
        }

        /// <summary>
        /// 9471 + 20 = 9491, which StringAt451 picks up as its second argument.
        /// </summary>
        public static String StringAt450()
        {
          return Entries[450] ?? na(450, 9471, 20);
        }

        public static String StringAt451()
        {
          return Entries[451] ?? na(451, 9491, 17);
        }

        public static String StringAt452()
        {
          return Entries[452] ?? na(452, 9508, 16);
        }

        public static String StringAt453()
        {
          return Entries[453] ?? na(453, 9524, 14);
        }

        public static String StringAt454()
        {
          return Entries[454] ?? na(454, 9538, 12);
        }

        public static String StringAt455()
        {
          return Entries[455] ?? na(455, 9550, 14);
        }

        public static String StringAt456()
        {
          return Entries[456] ?? na(456, 9564, 10);
        }

        /// <summary>
        /// Smallest third argument in the run, 1: 9574 + 1 = 9575, so StringAt458 starts exactly
        /// one above this accessor.
        /// </summary>
        public static String StringAt457()
        {
          return Entries[457] ?? na(457, 9574, 1);
        }

        public static String StringAt458()
        {
          return Entries[458] ?? na(458, 9575, 8);
        }

        public static String StringAt459()
        {
          return Entries[459] ?? na(459, 9583, 11);
        }

        public static String StringAt460()
        {
          return Entries[460] ?? na(460, 9594, 21);
        }

        public static String StringAt461()
        {
          return Entries[461] ?? na(461, 9615, 11);
        }

        public static String StringAt462()
        {
          return Entries[462] ?? na(462, 9626, 12);
        }

        /// <summary>
        /// StringAt463 and StringAt464 both pass 20: 9638 to 9658, then 9658 to 9678, which is
        /// where StringAt465 begins.
        /// </summary>
        public static String StringAt463()
        {
          return Entries[463] ?? na(463, 9638, 20);
        }

        public static String StringAt464()
        {
          return Entries[464] ?? na(464, 9658, 20);
        }

        public static String StringAt465()
        {
          return Entries[465] ?? na(465, 9678, 19);
        }

        public static String StringAt466()
        {
          return Entries[466] ?? na(466, 9697, 13);
        }

        public static String StringAt467()
        {
          return Entries[467] ?? na(467, 9710, 14);
        }

        public static String StringAt468()
        {
          return Entries[468] ?? na(468, 9724, 16);
        }

        public static String StringAt469()
        {
          return Entries[469] ?? na(469, 9740, 11);
        }

        public static String StringAt470()
        {
          return Entries[470] ?? na(470, 9751, 14);
        }

        public static String StringAt471()
        {
          return Entries[471] ?? na(471, 9765, 13);
        }

        public static String StringAt472()
        {
          return Entries[472] ?? na(472, 9778, 14);
        }

        public static String StringAt473()
        {
          return Entries[473] ?? na(473, 9792, 21);
        }

        public static String StringAt474()
        {
          return Entries[474] ?? na(474, 9813, 15);
        }

        /// <summary>
        /// Starts a stretch of very small third arguments: 3, 4, 3, 3, 3, 3 for StringAt475 through
        /// StringAt480. They add up to 19, which moves the chain from 9828 to 9847.
        /// </summary>
        public static String StringAt475()
        {
          return Entries[475] ?? na(475, 9828, 3);
        }

        public static String StringAt476()
        {
          return Entries[476] ?? na(476, 9831, 4);
        }

        public static String StringAt477()
        {
          return Entries[477] ?? na(477, 9835, 3);
        }

        public static String StringAt478()
        {
          return Entries[478] ?? na(478, 9838, 3);
        }

        public static String StringAt479()
        {
          return Entries[479] ?? na(479, 9841, 3);
        }

        public static String StringAt480()
        {
          return Entries[480] ?? na(480, 9844, 3);
        }

        /// <summary>
        /// After the run of threes, the third argument is 4: 9847 + 4 = 9851. StringAt482 then adds
        /// 6 to reach 9857.
        /// </summary>
        public static String StringAt481()
        {
          return Entries[481] ?? na(481, 9847, 4);
        }

        public static String StringAt482()
        {
          return Entries[482] ?? na(482, 9851, 6);
        }

        public static String StringAt483()
        {
          return Entries[483] ?? na(483, 9857, 15);
        }

        public static String StringAt484()
        {
          return Entries[484] ?? na(484, 9872, 8);
        }

        public static String StringAt485()
        {
          return Entries[485] ?? na(485, 9880, 5);
        }

        public static String StringAt486()
        {
          return Entries[486] ?? na(486, 9885, 26);
        }

        public static String StringAt487()
        {
          return Entries[487] ?? na(487, 9911, 19);
        }

        public static String StringAt488()
        {
          return Entries[488] ?? na(488, 9930, 41);
        }

        public static String StringAt489()
        {
          return Entries[489] ?? na(489, 9971, 8);
        }

        public static String StringAt490()
        {
          return Entries[490] ?? na(490, 9979, 8);
        }

        /// <summary>
        /// The chain crosses into five digits here: 9987 + 25 = 10012. Nothing else changes, and
        /// the later literals are still plain int values.
        /// </summary>
        public static String StringAt491()
        {
          return Entries[491] ?? na(491, 9987, 25);
        }

        /// <summary>
        /// A larger third argument, 45: 10012 + 45 = 10057, the second argument of StringAt493.
        /// </summary>
        public static String StringAt492()
        {
          return Entries[492] ?? na(492, 10012, 45);
        }

        public static String StringAt493()
        {
          return Entries[493] ?? na(493, 10057, 16);
        }

        public static String StringAt494()
        {
          return Entries[494] ?? na(494, 10073, 7);
        }

        public static String StringAt495()
        {
          return Entries[495] ?? na(495, 10080, 9);
        }

        public static String StringAt496()
        {
          return Entries[496] ?? na(496, 10089, 16);
        }

        public static String StringAt497()
        {
          return Entries[497] ?? na(497, 10105, 28);
        }

        public static String StringAt498()
        {
          return Entries[498] ?? na(498, 10133, 11);
        }

        public static String StringAt499()
        {
          return Entries[499] ?? na(499, 10144, 14);
        }

        public static String StringAt500()
        {
          return Entries[500] ?? na(500, 10158, 8);
        }

        public static String StringAt501()
        {
          return Entries[501] ?? na(501, 10166, 18);
        }

        /// <summary>
        /// Starts five consecutive accessors whose third argument is 3 (StringAt502 to
        /// StringAt506). Five steps of 3 take the chain from 10184 to 10199.
        /// </summary>
        public static String StringAt502()
        {
          return Entries[502] ?? na(502, 10184, 3);
        }

        public static String StringAt503()
        {
          return Entries[503] ?? na(503, 10187, 3);
        }

        public static String StringAt504()
        {
          return Entries[504] ?? na(504, 10190, 3);
        }

        public static String StringAt505()
        {
          return Entries[505] ?? na(505, 10193, 3);
        }

        public static String StringAt506()
        {
          return Entries[506] ?? na(506, 10196, 3);
        }

        /// <summary>
        /// Third argument 4: 10199 + 4 = 10203, handed on to StringAt508.
        /// </summary>
        public static String StringAt507()
        {
          return Entries[507] ?? na(507, 10199, 4);
        }

        /// <summary>
        /// Third argument 2: 10203 + 2 = 10205, the second argument of StringAt509.
        /// </summary>
        public static String StringAt508()
        {
          return Entries[508] ?? na(508, 10203, 2);
        }

        public static String StringAt509()
        {
          return Entries[509] ?? na(509, 10205, 22);
        }

        public static String StringAt510()
        {
          return Entries[510] ?? na(510, 10227, 12);
        }

        public static String StringAt511()
        {
          return Entries[511] ?? na(511, 10239, 4);
        }

        public static String StringAt512()
        {
          return Entries[512] ?? na(512, 10243, 25);
        }

        public static String StringAt513()
        {
          return Entries[513] ?? na(513, 10268, 32);
        }

        public static String StringAt514()
        {
          return Entries[514] ?? na(514, 10300, 25);
        }

        public static String StringAt515()
        {
          return Entries[515] ?? na(515, 10325, 12);
        }

        public static String StringAt516()
        {
          return Entries[516] ?? na(516, 10337, 26);
        }

        public static String StringAt517()
        {
          return Entries[517] ?? na(517, 10363, 25);
        }

        /// <summary>
        /// 10388 + 54 = 10442. This is one of several accessors near here whose third argument is
        /// far above the run's typical range of roughly 10 to 30.
        /// </summary>
        public static String StringAt518()
        {
          return Entries[518] ?? na(518, 10388, 54);
        }

        public static String StringAt519()
        {
          return Entries[519] ?? na(519, 10442, 13);
        }

        /// <summary>
        /// 10455 + 87 = 10542, the second argument of StringAt521.
        /// </summary>
        public static String StringAt520()
        {
          return Entries[520] ?? na(520, 10455, 87);
        }

        public static String StringAt521()
        {
          return Entries[521] ?? na(521, 10542, 19);
        }

        /// <summary>
        /// 10561 + 74 = 10635, passed on to StringAt523.
        /// </summary>
        public static String StringAt522()
        {
          return Entries[522] ?? na(522, 10561, 74);
        }

        public static String StringAt523()
        {
          return Entries[523] ?? na(523, 10635, 17);
        }

        public static String StringAt524()
        {
          return Entries[524] ?? na(524, 10652, 28);
        }

        public static String StringAt525()
        {
          return Entries[525] ?? na(525, 10680, 21);
        }

        /// <summary>
        /// Largest third argument in the run, 153: 10701 + 153 = 10854. That value is exactly the
        /// second argument of StringAt527, so the chain holds even across this wide step.
        /// </summary>
        public static String StringAt526()
        {
          return Entries[526] ?? na(526, 10701, 153);
        }

        /// <summary>
        /// Follows the largest step with 72: 10854 + 72 = 10926, the start of StringAt528.
        /// </summary>
        public static String StringAt527()
        {
          return Entries[527] ?? na(527, 10854, 72);
        }

        public static String StringAt528()
        {
          return Entries[528] ?? na(528, 10926, 16);
        }

        public static String StringAt529()
        {
          return Entries[529] ?? na(529, 10942, 10);
        }

        public static String StringAt530()
        {
          return Entries[530] ?? na(530, 10952, 23);
        }

        public static String StringAt531()
        {
          return Entries[531] ?? na(531, 10975, 16);
        }

        public static String StringAt532()
        {
          return Entries[532] ?? na(532, 10991, 10);
        }

        public static String StringAt533()
        {
          return Entries[533] ?? na(533, 11001, 23);
        }

        public static String StringAt534()
        {
          return Entries[534] ?? na(534, 11024, 15);
        }

        public static String StringAt535()
        {
          return Entries[535] ?? na(535, 11039, 39);
        }

        public static String StringAt536()
        {
          return Entries[536] ?? na(536, 11078, 62);
        }

        public static String StringAt537()
        {
          return Entries[537] ?? na(537, 11140, 20);
        }

        /// <summary>
        /// Third argument 97: 11160 + 97 = 11257. StringAt543 also passes 97, from 11391, so equal
        /// third arguments occur at distinct second arguments.
        /// </summary>
        public static String StringAt538()
        {
          return Entries[538] ?? na(538, 11160, 97);
        }

        public static String StringAt539()
        {
          return Entries[539] ?? na(539, 11257, 15);
        }

        public static String StringAt540()
        {
          return Entries[540] ?? na(540, 11272, 26);
        }

        public static String StringAt541()
        {
          return Entries[541] ?? na(541, 11298, 75);
        }

        public static String StringAt542()
        {
          return Entries[542] ?? na(542, 11373, 18);
        }

        /// <summary>
        /// The second accessor with third argument 97: 11391 + 97 = 11488, the second argument of
        /// StringAt544.
        /// </summary>
        public static String StringAt543()
        {
          return Entries[543] ?? na(543, 11391, 97);
        }

        public static String StringAt544()
        {
          return Entries[544] ?? na(544, 11488, 23);
        }

        public static String StringAt545()
        {
          return Entries[545] ?? na(545, 11511, 35);
        }

        /// <summary>
        /// Third argument 114: 11546 + 114 = 11660, which is where StringAt547 begins.
        /// </summary>
        public static String StringAt546()
        {
          return Entries[546] ?? na(546, 11546, 114);
        }

        /// <summary>
        /// StringAt547 and StringAt548 each pass 13, moving the chain from 11660 to 11673 and then
        /// to 11686.
        /// </summary>
        public static String StringAt547()
        {
          return Entries[547] ?? na(547, 11660, 13);
        }

        public static String StringAt548()
        {
          return Entries[548] ?? na(548, 11673, 13);
        }

        /// <summary>
        /// 11686 + 85 = 11771, passed on to StringAt550.
        /// </summary>
        public static String StringAt549()
        {
          return Entries[549] ?? na(549, 11686, 85);
        }

        public static String StringAt550()
        {
          return Entries[550] ?? na(550, 11771, 7);
        }

        /// <summary>
        /// 11778 + 82 = 11860, the second argument of StringAt552.
        /// </summary>
        public static String StringAt551()
        {
          return Entries[551] ?? na(551, 11778, 82);
        }

        /// <summary>
        /// 11860 + 71 = 11931, the start of StringAt553.
        /// </summary>
        public static String StringAt552()
        {
          return Entries[552] ?? na(552, 11860, 71);
        }

        public static String StringAt553()
        {
          return Entries[553] ?? na(553, 11931, 10);
        }

        /// <summary>
        /// 11941 + 78 = 12019, which StringAt555 uses.
        /// </summary>
        public static String StringAt554()
        {
          return Entries[554] ?? na(554, 11941, 78);
        }

        public static String StringAt555()
        {
          return Entries[555] ?? na(555, 12019, 18);
        }

        public static String StringAt556()
        {
          return Entries[556] ?? na(556, 12037, 33);
        }

        public static String StringAt557()
        {
          return Entries[557] ?? na(557, 12070, 8);
        }

        public static String StringAt558()
        {
          return Entries[558] ?? na(558, 12078, 13);
        }

        /// <summary>
        /// 12091 + 51 = 12142, matching StringAt560.
        /// </summary>
        public static String StringAt559()
        {
          return Entries[559] ?? na(559, 12091, 51);
        }

        public static String StringAt560()
        {
          return Entries[560] ?? na(560, 12142, 28);
        }

        public static String StringAt561()
        {
          return Entries[561] ?? na(561, 12170, 44);
        }

        public static String StringAt562()
        {
          return Entries[562] ?? na(562, 12214, 28);
        }

        public static String StringAt563()
        {
          return Entries[563] ?? na(563, 12242, 32);
        }

        public static String StringAt564()
        {
          return Entries[564] ?? na(564, 12274, 26);
        }

        /// <summary>
        /// StringAt565 and StringAt566 each pass 20: from 12300 to 12320, then to 12340.
        /// </summary>
        public static String StringAt565()
        {
          return Entries[565] ?? na(565, 12300, 20);
        }

        public static String StringAt566()
        {
          return Entries[566] ?? na(566, 12320, 20);
        }

        public static String StringAt567()
        {
          return Entries[567] ?? na(567, 12340, 28);
        }

        public static String StringAt568()
        {
          return Entries[568] ?? na(568, 12368, 25);
        }

        public static String StringAt569()
        {
          return Entries[569] ?? na(569, 12393, 16);
        }

        public static String StringAt570()
        {
          return Entries[570] ?? na(570, 12409, 33);
        }

        /// <summary>
        /// StringAt571 and StringAt572 each pass 25: from 12442 to 12467, then to 12492.
        /// </summary>
        public static String StringAt571()
        {
          return Entries[571] ?? na(571, 12442, 25);
        }

        public static String StringAt572()
        {
          return Entries[572] ?? na(572, 12467, 25);
        }

        public static String StringAt573()
        {
          return Entries[573] ?? na(573, 12492, 13);
        }

        public static String StringAt574()
        {
          return Entries[574] ?? na(574, 12505, 25);
        }

        public static String StringAt575()
        {
          return Entries[575] ?? na(575, 12530, 21);
        }

        public static String StringAt576()
        {
          return Entries[576] ?? na(576, 12551, 27);
        }

        /// <summary>
        /// 12578 + 34 = 12612, the second argument of StringAt578.
        /// </summary>
        public static String StringAt577()
        {
          return Entries[577] ?? na(577, 12578, 34);
        }

        public static String StringAt578()
        {
          return Entries[578] ?? na(578, 12612, 26);
        }

        public static String StringAt579()
        {
          return Entries[579] ?? na(579, 12638, 24);
        }

        public static String StringAt580()
        {
          return Entries[580] ?? na(580, 12662, 27);
        }

        public static String StringAt581()
        {
          return Entries[581] ?? na(581, 12689, 29);
        }

        public static String StringAt582()
        {
          return Entries[582] ?? na(582, 12718, 31);
        }

        public static String StringAt583()
        {
          return Entries[583] ?? na(583, 12749, 17);
        }

        public static String StringAt584()
        {
          return Entries[584] ?? na(584, 12766, 36);
        }

        public static String StringAt585()
        {
          return Entries[585] ?? na(585, 12802, 27);
        }

        /// <summary>
        /// 12829 + 46 = 12875, which is where StringAt587 begins.
        /// </summary>
        public static String StringAt586()
        {
          return Entries[586] ?? na(586, 12829, 46);
        }

        public static String StringAt587()
        {
          return Entries[587] ?? na(587, 12875, 38);
        }

        public static String StringAt588()
        {
          return Entries[588] ?? na(588, 12913, 14);
        }

        public static String StringAt589()
        {
          return Entries[589] ?? na(589, 12927, 30);
        }

        /// <summary>
        /// 12957 + 51 = 13008, passed on to StringAt591.
        /// </summary>
        public static String StringAt590()
        {
          return Entries[590] ?? na(590, 12957, 51);
        }

        public static String StringAt591()
        {
          return Entries[591] ?? na(591, 13008, 26);
        }

        public static String StringAt592()
        {
          return Entries[592] ?? na(592, 13034, 24);
        }

        public static String StringAt593()
        {
          return Entries[593] ?? na(593, 13058, 27);
        }

        public static String StringAt594()
        {
          return Entries[594] ?? na(594, 13085, 12);
        }

        /// <summary>
        /// StringAt594 and this accessor both pass 12: from 13085 to 13097, then to 13109.
        /// </summary>
        public static String StringAt595()
        {
          return Entries[595] ?? na(595, 13097, 12);
        }

        public static String StringAt596()
        {
          return Entries[596] ?? na(596, 13109, 17);
        }

        public static String StringAt597()
        {
          return Entries[597] ?? na(597, 13126, 19);
        }

        public static String StringAt598()
        {
          return Entries[598] ?? na(598, 13145, 24);
        }

        public static String StringAt599()
        {
          return Entries[599] ?? na(599, 13169, 21);
        }

        public static String StringAt600()
        {
          return Entries[600] ?? na(600, 13190, 11);
        }

        /// <summary>
        /// A short step: 13201 + 6 = 13207, the second argument of StringAt602.
        /// </summary>
        public static String StringAt601()
        {
          return Entries[601] ?? na(601, 13201, 6);
        }

        public static String StringAt602()
        {
          return Entries[602] ?? na(602, 13207, 12);
        }

        public static String StringAt603()
        {
          return Entries[603] ?? na(603, 13219, 7);
        }

        public static String StringAt604()
        {
          return Entries[604] ?? na(604, 13226, 12);
        }

        public static String StringAt605()
        {
          return Entries[605] ?? na(605, 13238, 8);
        }

        public static String StringAt606()
        {
          return Entries[606] ?? na(606, 13246, 14);
        }

        public static String StringAt607()
        {
          return Entries[607] ?? na(607, 13260, 10);
        }

        public static String StringAt608()
        {
          return Entries[608] ?? na(608, 13270, 19);
        }

        public static String StringAt609()
        {
          return Entries[609] ?? na(609, 13289, 9);
        }

        public static String StringAt610()
        {
          return Entries[610] ?? na(610, 13298, 7);
        }

        public static String StringAt611()
        {
          return Entries[611] ?? na(611, 13305, 12);
        }

        public static String StringAt612()
        {
          return Entries[612] ?? na(612, 13317, 10);
        }

        public static String StringAt613()
        {
          return Entries[613] ?? na(613, 13327, 17);
        }

        public static String StringAt614()
        {
          return Entries[614] ?? na(614, 13344, 23);
        }

        public static String StringAt615()
        {
          return Entries[615] ?? na(615, 13367, 19);
        }

        public static String StringAt616()
        {
          return Entries[616] ?? na(616, 13386, 22);
        }

        public static String StringAt617()
        {
          return Entries[617] ?? na(617, 13408, 17);
        }

        /// <summary>
        /// 13425 + 44 = 13469, matching StringAt619.
        /// </summary>
        public static String StringAt618()
        {
          return Entries[618] ?? na(618, 13425, 44);
        }

        public static String StringAt619()
        {
          return Entries[619] ?? na(619, 13469, 13);
        }

        /// <summary>
        /// StringAt620 and StringAt621 each pass 5: from 13482 to 13487, then to 13492.
        /// </summary>
        public static String StringAt620()
        {
          return Entries[620] ?? na(620, 13482, 5);
        }

        public static String StringAt621()
        {
          return Entries[621] ?? na(621, 13487, 5);
        }

        public static String StringAt622()
        {
          return Entries[622] ?? na(622, 13492, 16);
        }

        public static String StringAt623()
        {
          return Entries[623] ?? na(623, 13508, 12);
        }

        public static String StringAt624()
        {
          return Entries[624] ?? na(624, 13520, 19);
        }

        public static String StringAt625()
        {
          return Entries[625] ?? na(625, 13539, 15);
        }

        public static String StringAt626()
        {
          return Entries[626] ?? na(626, 13554, 8);
        }

        public static String StringAt627()
        {
          return Entries[627] ?? na(627, 13562, 16);
        }

        /// <summary>
        /// 13578 + 18 = 13596. That is where the run of equal third arguments starting at
        /// StringAt629 begins.
        /// </summary>
        public static String StringAt628()
        {
          return Entries[628] ?? na(628, 13578, 18);
        }

        /// <summary>
        /// Starts eleven consecutive accessors (StringAt629 to StringAt639) that all pass 15. Their
        /// second arguments go up by 15 each time: 13596 + 11 × 15 = 13761, the second argument of
        /// StringAt640.
        /// </summary>
        public static String StringAt629()
        {
          return Entries[629] ?? na(629, 13596, 15);
        }

        public static String StringAt630()
        {
          return Entries[630] ?? na(630, 13611, 15);
        }

        public static String StringAt631()
        {
          return Entries[631] ?? na(631, 13626, 15);
        }

        public static String StringAt632()
        {
          return Entries[632] ?? na(632, 13641, 15);
        }

        public static String StringAt633()
        {
          return Entries[633] ?? na(633, 13656, 15);
        }

        public static String StringAt634()
        {
          return Entries[634] ?? na(634, 13671, 15);
        }

        public static String StringAt635()
        {
          return Entries[635] ?? na(635, 13686, 15);
        }

        public static String StringAt636()
        {
          return Entries[636] ?? na(636, 13701, 15);
        }

        public static String StringAt637()
        {
          return Entries[637] ?? na(637, 13716, 15);
        }

        public static String StringAt638()
        {
          return Entries[638] ?? na(638, 13731, 15);
        }

        /// <summary>
        /// Last of the eleven accessors that pass 15: 13746 + 15 = 13761, so the run closes where
        /// StringAt640 begins.
        /// </summary>
        public static String StringAt639()
        {
          return Entries[639] ?? na(639, 13746, 15);
        }

        /// <summary>
        /// The third argument drops back to 13: 13761 + 13 = 13774.
        /// </summary>
        public static String StringAt640()
        {
          return Entries[640] ?? na(640, 13761, 13);
        }

        public static String StringAt641()
        {
          return Entries[641] ?? na(641, 13774, 11);
        }

        public static String StringAt642()
        {
          return Entries[642] ?? na(642, 13785, 13);
        }

        public static String StringAt643()
        {
          return Entries[643] ?? na(643, 13798, 13);
        }

        /// <summary>
        /// 13811 + 21 = 13832, the start of the run of nineteens.
        /// </summary>
        public static String StringAt644()
        {
          return Entries[644] ?? na(644, 13811, 21);
        }

        /// <summary>
        /// Starts nine consecutive accessors (StringAt645 to StringAt653) that pass 19. That gives
        /// 13832 + 9 × 19 = 14003, the second argument of StringAt654.
        /// </summary>
        public static String StringAt645()
        {
          return Entries[645] ?? na(645, 13832, 19);
        }

        public static String StringAt646()
        {
          return Entries[646] ?? na(646, 13851, 19);
        }

        public static String StringAt647()
        {
          return Entries[647] ?? na(647, 13870, 19);
        }

        public static String StringAt648()
        {
          return Entries[648] ?? na(648, 13889, 19);
        }

        public static String StringAt649()
        {
          return Entries[649] ?? na(649, 13908, 19);
        }

        public static String StringAt650()
        {
          return Entries[650] ?? na(650, 13927, 19);
        }

        public static String StringAt651()
        {
          return Entries[651] ?? na(651, 13946, 19);
        }

        public static String StringAt652()
        {
          return Entries[652] ?? na(652, 13965, 19);
        }

        public static String StringAt653()
        {
          return Entries[653] ?? na(653, 13984, 19);
        }

        /// <summary>
        /// Starts eleven consecutive accessors (StringAt654 to StringAt664) that pass 20. That
        /// gives 14003 + 11 × 20 = 14223, the second argument of StringAt665.
        /// </summary>
        public static String StringAt654()
        {
          return Entries[654] ?? na(654, 14003, 20);
        }

        public static String StringAt655()
        {
          return Entries[655] ?? na(655, 14023, 20);
        }

        public static String StringAt656()
        {
          return Entries[656] ?? na(656, 14043, 20);
        }

        public static String StringAt657()
        {
          return Entries[657] ?? na(657, 14063, 20);
        }

        public static String StringAt658()
        {
          return Entries[658] ?? na(658, 14083, 20);
        }

        public static String StringAt659()
        {
          return Entries[659] ?? na(659, 14103, 20);
        }

        public static String StringAt660()
        {
          return Entries[660] ?? na(660, 14123, 20);
        }

        public static String StringAt661()
        {
          return Entries[661] ?? na(661, 14143, 20);
        }

        public static String StringAt662()
        {
          return Entries[662] ?? na(662, 14163, 20);
        }

        public static String StringAt663()
        {
          return Entries[663] ?? na(663, 14183, 20);
        }

        public static String StringAt664()
        {
          return Entries[664] ?? na(664, 14203, 20);
        }

        /// <summary>
        /// 14223 + 18 = 14241. That value opens the repeating eight-accessor pattern at
        /// StringAt666.
        /// </summary>
        public static String StringAt665()
        {
          return Entries[665] ?? na(665, 14223, 18);
        }

        /// <summary>
        /// Starts a block of eight accessors whose third arguments are 24, 28, 14, 13, 11, 13, 13,
        /// 21, adding up to 137. The same eight values repeat in blocks starting at StringAt674,
        /// 682, 690, 698, 706, 714 and 722. Each block therefore starts 137 above the one before
        /// it: 14241 + 137 = 14378.
        /// </summary>
        public static String StringAt666()
        {
          return Entries[666] ?? na(666, 14241, 24);
        }

        public static String StringAt667()
        {
          return Entries[667] ?? na(667, 14265, 28);
        }

        public static String StringAt668()
        {
          return Entries[668] ?? na(668, 14293, 14);
        }

        public static String StringAt669()
        {
          return Entries[669] ?? na(669, 14307, 13);
        }

        public static String StringAt670()
        {
          return Entries[670] ?? na(670, 14320, 11);
        }

        public static String StringAt671()
        {
          return Entries[671] ?? na(671, 14331, 13);
        }

        public static String StringAt672()
        {
          return Entries[672] ?? na(672, 14344, 13);
        }

        public static String StringAt673()
        {
          return Entries[673] ?? na(673, 14357, 21);
        }

        /// <summary>
        /// Second block of the 137 pattern: its second argument, 14378, equals 14241 + 137. The
        /// next block starts at 14378 + 137 = 14515.
        /// </summary>
        public static String StringAt674()
        {
          return Entries[674] ?? na(674, 14378, 24);
        }

        public static String StringAt675()
        {
          return Entries[675] ?? na(675, 14402, 28);
        }

        public static String StringAt676()
        {
          return Entries[676] ?? na(676, 14430, 14);
        }

        public static String StringAt677()
        {
          return Entries[677] ?? na(677, 14444, 13);
        }

        public static String StringAt678()
        {
          return Entries[678] ?? na(678, 14457, 11);
        }

        public static String StringAt679()
        {
          return Entries[679] ?? na(679, 14468, 13);
        }

        public static String StringAt680()
        {
          return Entries[680] ?? na(680, 14481, 13);
        }

        public static String StringAt681()
        {
          return Entries[681] ?? na(681, 14494, 21);
        }

        /// <summary>
        /// Third block of the 137 pattern, starting at 14515. StringAt690 starts at 14515 + 137 =
        /// 14652.
        /// </summary>
        public static String StringAt682()
        {
          return Entries[682] ?? na(682, 14515, 24);
        }

        public static String StringAt683()
        {
          return Entries[683] ?? na(683, 14539, 28);
        }

        public static String StringAt684()
        {
          return Entries[684] ?? na(684, 14567, 14);
        }

        public static String StringAt685()
        {
          return Entries[685] ?? na(685, 14581, 13);
        }

        public static String StringAt686()
        {
          return Entries[686] ?? na(686, 14594, 11);
        }

        public static String StringAt687()
        {
          return Entries[687] ?? na(687, 14605, 13);
        }

        public static String StringAt688()
        {
          return Entries[688] ?? na(688, 14618, 13);
        }

        public static String StringAt689()
        {
          return Entries[689] ?? na(689, 14631, 21);
        }

        /// <summary>
        /// Fourth block of the 137 pattern, starting at 14652.
        /// </summary>
        public static String StringAt690()
        {
          return Entries[690] ?? na(690, 14652, 24);
        }

        public static String StringAt691()
        {
          return Entries[691] ?? na(691, 14676, 28);
        }

        public static String StringAt692()
        {
          return Entries[692] ?? na(692, 14704, 14);
        }

        public static String StringAt693()
        {
          return Entries[693] ?? na(693, 14718, 13);
        }

        public static String StringAt694()
        {
          return Entries[694] ?? na(694, 14731, 11);
        }

        public static String StringAt695()
        {
          return Entries[695] ?? na(695, 14742, 13);
        }

        public static String StringAt696()
        {
          return Entries[696] ?? na(696, 14755, 13);
        }

        public static String StringAt697()
        {
          return Entries[697] ?? na(697, 14768, 21);
        }

        /// <summary>
        /// Fifth block of the 137 pattern, starting at 14789 (14652 + 137).
        /// </summary>
        public static String StringAt698()
        {
          return Entries[698] ?? na(698, 14789, 24);
        }

        public static String StringAt699()
        {
          return Entries[699] ?? na(699, 14813, 28);
        }

        public static String StringAt700()
        {
          return Entries[700] ?? na(700, 14841, 14);
        }

        public static String StringAt701()
        {
          return Entries[701] ?? na(701, 14855, 13);
        }

        public static String StringAt702()
        {
          return Entries[702] ?? na(702, 14868, 11);
        }

        public static String StringAt703()
        {
          return Entries[703] ?? na(703, 14879, 13);
        }

        public static String StringAt704()
        {
          return Entries[704] ?? na(704, 14892, 13);
        }

        public static String StringAt705()
        {
          return Entries[705] ?? na(705, 14905, 21);
        }

        /// <summary>
        /// Sixth block of the 137 pattern, starting at 14926 (14789 + 137).
        /// </summary>
        public static String StringAt706()
        {
          return Entries[706] ?? na(706, 14926, 24);
        }

        public static String StringAt707()
        {
          return Entries[707] ?? na(707, 14950, 28);
        }

        public static String StringAt708()
        {
          return Entries[708] ?? na(708, 14978, 14);
        }

        public static String StringAt709()
        {
          return Entries[709] ?? na(709, 14992, 13);
        }

        public static String StringAt710()
        {
          return Entries[710] ?? na(710, 15005, 11);
        }

        public static String StringAt711()
        {
          return Entries[711] ?? na(711, 15016, 13);
        }

        public static String StringAt712()
        {
          return Entries[712] ?? na(712, 15029, 13);
        }

        public static String StringAt713()
        {
          return Entries[713] ?? na(713, 15042, 21);
        }

        /// <summary>
        /// Seventh block of the 137 pattern, starting at 15063 (14926 + 137).
        /// </summary>
        public static String StringAt714()
        {
          return Entries[714] ?? na(714, 15063, 24);
        }

        public static String StringAt715()
        {
          return Entries[715] ?? na(715, 15087, 28);
        }

        public static String StringAt716()
        {
          return Entries[716] ?? na(716, 15115, 14);
        }

        public static String StringAt717()
        {
          return Entries[717] ?? na(717, 15129, 13);
        }

        public static String StringAt718()
        {
          return Entries[718] ?? na(718, 15142, 11);
        }

        public static String StringAt719()
        {
          return Entries[719] ?? na(719, 15153, 13);
        }

        public static String StringAt720()
        {
          return Entries[720] ?? na(720, 15166, 13);
        }

        public static String StringAt721()
        {
          return Entries[721] ?? na(721, 15179, 21);
        }

        /// <summary>
        /// Eighth and last full block of the 137 pattern, starting at 15200. Its eight steps reach
        /// 15200 + 137 = 15337, the second argument of StringAt730.
        /// </summary>
        public static String StringAt722()
        {
          return Entries[722] ?? na(722, 15200, 24);
        }

        public static String StringAt723()
        {
          return Entries[723] ?? na(723, 15224, 28);
        }

        public static String StringAt724()
        {
          return Entries[724] ?? na(724, 15252, 14);
        }

        public static String StringAt725()
        {
          return Entries[725] ?? na(725, 15266, 13);
        }

        public static String StringAt726()
        {
          return Entries[726] ?? na(726, 15279, 11);
        }

        public static String StringAt727()
        {
          return Entries[727] ?? na(727, 15290, 13);
        }

        public static String StringAt728()
        {
          return Entries[728] ?? na(728, 15303, 13);
        }

        public static String StringAt729()
        {
          return Entries[729] ?? na(729, 15316, 21);
        }

        /// <summary>
        /// StringAt730 and StringAt731 repeat the opening 24 and 28 of the 137 pattern: 15337 + 24
        /// = 15361, and 15361 + 28 = 15389. StringAt732 then departs from that pattern with 16.
        /// </summary>
        public static String StringAt730()
        {
          return Entries[730] ?? na(730, 15337, 24);
        }

        public static String StringAt731()
        {
          return Entries[731] ?? na(731, 15361, 28);
        }

        /// <summary>
        /// Starts a new eight-accessor pattern whose third arguments are 16, 14, 12, 14, 14, 22,
        /// 25, 29, adding up to 146. Set against the earlier pattern's 14, 13, 11, 13, 13, 21, 24,
        /// 28, the first value is 2 higher and the rest are 1 higher, which adds 9 to 137. The
        /// pattern repeats from StringAt740, 748, 756 and 764.
        /// </summary>
        public static String StringAt732()
        {
          return Entries[732] ?? na(732, 15389, 16);
        }

        public static String StringAt733()
        {
          return Entries[733] ?? na(733, 15405, 14);
        }

        public static String StringAt734()
        {
          return Entries[734] ?? na(734, 15419, 12);
        }

        public static String StringAt735()
        {
          return Entries[735] ?? na(735, 15431, 14);
        }

        public static String StringAt736()
        {
          return Entries[736] ?? na(736, 15445, 14);
        }

        public static String StringAt737()
        {
          return Entries[737] ?? na(737, 15459, 22);
        }

        public static String StringAt738()
        {
          return Entries[738] ?? na(738, 15481, 25);
        }

        public static String StringAt739()
        {
          return Entries[739] ?? na(739, 15506, 29);
        }

        /// <summary>
        /// Second block of the 146 pattern: 15389 + 146 = 15535.
        /// </summary>
        public static String StringAt740()
        {
          return Entries[740] ?? na(740, 15535, 16);
        }

        public static String StringAt741()
        {
          return Entries[741] ?? na(741, 15551, 14);
        }

        public static String StringAt742()
        {
          return Entries[742] ?? na(742, 15565, 12);
        }

        public static String StringAt743()
        {
          return Entries[743] ?? na(743, 15577, 14);
        }

        public static String StringAt744()
        {
          return Entries[744] ?? na(744, 15591, 14);
        }

        public static String StringAt745()
        {
          return Entries[745] ?? na(745, 15605, 22);
        }

        public static String StringAt746()
        {
          return Entries[746] ?? na(746, 15627, 25);
        }

        public static String StringAt747()
        {
          return Entries[747] ?? na(747, 15652, 29);
        }

        /// <summary>
        /// Third block of the 146 pattern, starting at 15681 (15535 + 146).
        /// </summary>
        public static String StringAt748()
        {
          return Entries[748] ?? na(748, 15681, 16);
        }

        public static String StringAt749()
        {
          return Entries[749] ?? na(749, 15697, 14);
        }

        public static String StringAt750()
        {
          return Entries[750] ?? na(750, 15711, 12);
        }

        public static String StringAt751()
        {
          return Entries[751] ?? na(751, 15723, 14);
        }

        public static String StringAt752()
        {
          return Entries[752] ?? na(752, 15737, 14);
        }

        public static String StringAt753()
        {
          return Entries[753] ?? na(753, 15751, 22);
        }

        public static String StringAt754()
        {
          return Entries[754] ?? na(754, 15773, 25);
        }

        public static String StringAt755()
        {
          return Entries[755] ?? na(755, 15798, 29);
        }

        /// <summary>
        /// Fourth block of the 146 pattern, starting at 15827 (15681 + 146).
        /// </summary>
        public static String StringAt756()
        {
          return Entries[756] ?? na(756, 15827, 16);
        }

        public static String StringAt757()
        {
          return Entries[757] ?? na(757, 15843, 14);
        }

        public static String StringAt758()
        {
          return Entries[758] ?? na(758, 15857, 12);
        }

        public static String StringAt759()
        {
          return Entries[759] ?? na(759, 15869, 14);
        }

        public static String StringAt760()
        {
          return Entries[760] ?? na(760, 15883, 14);
        }

        public static String StringAt761()
        {
          return Entries[761] ?? na(761, 15897, 22);
        }

        public static String StringAt762()
        {
          return Entries[762] ?? na(762, 15919, 25);
        }

        public static String StringAt763()
        {
          return Entries[763] ?? na(763, 15944, 29);
        }

        /// <summary>
        /// Last block of the 146 pattern, starting at 15973 (15827 + 146). It has only seven
        /// accessors, through StringAt770, so its final 29 never occurs.
        /// </summary>
        public static String StringAt764()
        {
          return Entries[764] ?? na(764, 15973, 16);
        }

        public static String StringAt765()
        {
          return Entries[765] ?? na(765, 15989, 14);
        }

        public static String StringAt766()
        {
          return Entries[766] ?? na(766, 16003, 12);
        }

        public static String StringAt767()
        {
          return Entries[767] ?? na(767, 16015, 14);
        }

        public static String StringAt768()
        {
          return Entries[768] ?? na(768, 16029, 14);
        }

        public static String StringAt769()
        {
          return Entries[769] ?? na(769, 16043, 22);
        }

        /// <summary>
        /// Last accessor in the run and the end of the chain: 16065 + 25 = 16090. An accessor added
        /// after this one would need 16090 as its second argument to keep the chain unbroken.
        /// </summary>
        public static String StringAt770()
        {
          return Entries[770] ?? na(770, 16065, 25);
        }
    }
}
