/*
 * Maps grammar rule numbers 1078 through 1377 to one value copy on the parser state. Each of these
 * 300 rules sets state.yyval to the yyv entry at index yysp - 1 and changes nothing else. The
 * rules are split into thirty static methods of ten consecutive numbers each: edn holds 1078–1087,
 * and each following method (edo, edp, … eeq) takes the next ten. A rule number outside a method's
 * own block matches no case and leaves the state as it was, so a number has effect only in the
 * method whose block contains it.
 */
namespace gudusoft.gsqlparser {
internal partial class TLzParserMySQLSql : TLzCustomParser {
/// <summary>
/// Applies rules 1078 through 1087. Because state is passed by ref, the write to yyval is visible
/// to the caller after return. The [In] attribute is interop metadata only and, unlike the in
/// modifier, does not make state read-only, which is why the assignment compiles. Example: with
/// yysp at 7, any of these ten rules leaves yyval equal to yyv[6].
/// </summary>
private static void edn([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
// There is no default branch, so a rule number outside 1078–1087, such as 1088, matches nothing
// and the method returns with yyval untouched.
switch (yyruleno)
{
case 1078:
// The zero term drops out and the index is yysp - 1, the slot just below yysp. yysp must be at
// least 1 here, since 0 would give index -1.
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1079:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1080:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1081:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1082:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1083:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1084:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1085:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1086:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1087:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1088 through 1097, the ten numbers directly after edn's block. Only yyval is
/// written; yysp and the contents of yyv are read but left as they were, so after the call yyv[yysp
/// - 1] and yyval hold the same value.
/// </summary>
private static void edo([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1088:
// Worked case: with yysp = 3 and yyv[2] holding v, rule 1088 sets yyval to v. A second call with
// the same state gives the same result, because nothing else moved.
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1089:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1090:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1091:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1092:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1093:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1094:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1095:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1096:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1097:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1098 through 1107. To find the method for any rule from 1078 to 1377, compute
/// (rule - 1078) / 10 with integer division and count that many methods on from edn. For example,
/// 1100 gives 22 / 10 = 2, which lands here.
/// </summary>
private static void edp([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1098:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1099:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1100:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1101:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1102:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1103:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1104:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1105:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1106:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1107:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1108 through 1117. All ten cases share one assignment, so giving one rule a
/// different result means editing only that rule's case; the other nine keep copying yyv[yysp - 1].
/// </summary>
private static void edq([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1108:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1109:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1110:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1111:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1112:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1113:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1114:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1115:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1116:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1117:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1118 through 1127. Example: with yysp = 12, rule 1125 sets yyval to yyv[11].
/// Passing 1128 instead does nothing here, because that number belongs to eds.
/// </summary>
private static void edr([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1118:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1119:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1120:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1121:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1122:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1123:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1124:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1125:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1126:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1127:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1128 through 1137, block index (1128 - 1078) / 10 = 5 in the sequence that starts
/// at edn. The result depends only on yysp and the one yyv slot below it, not on which of the ten
/// rules matched.
/// </summary>
private static void eds([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1128:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1129:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1130:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1131:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1132:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1133:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1134:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1135:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1136:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1137:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1138 through 1147. A call with yysp = 1 reads yyv[0], the lowest slot; 1 is the
/// smallest yysp for which the index stays non-negative.
/// </summary>
private static void edt([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1138:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1139:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1140:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1141:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1142:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1143:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1144:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1145:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1146:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1147:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1148 through 1157. Because yysp is not lowered, two calls in a row with the same
/// state copy the same yyv entry into yyval twice rather than reading further down.
/// </summary>
private static void edu([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1148:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1149:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1150:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1151:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1152:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1153:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1154:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1155:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1156:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1157:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1158 through 1167. Worked lookup: rule 1160 gives (1160 - 1078) / 10 = 82 / 10 =
/// 8, the ninth method counting edn as the first, which is this one.
/// </summary>
private static void edv([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1158:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1159:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1160:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1161:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1162:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1163:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1164:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1165:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1166:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1167:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1168 through 1177. A matching rule overwrites whatever yyval held before the call,
/// and a non-matching one leaves it intact. So yyval reflects this method only when the rule number
/// is in its block.
/// </summary>
private static void edw([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1168:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1169:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1170:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1171:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1172:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1173:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1174:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1175:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1176:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1177:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1178 through 1187. Example: with yysp = 20, rule 1187 (the last case) sets yyval
/// from yyv[19]. 1188 is the first number of edy's block.
/// </summary>
private static void edx([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1178:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1179:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1180:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1181:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1182:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1183:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1184:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1185:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1186:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1187:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1188 through 1197. Nothing here inspects or converts the copied value, so whatever
/// sits in yyv[yysp - 1], null included if the slot can hold one, passes into yyval as it is.
/// </summary>
private static void edy([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1188:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1189:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1190:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1191:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1192:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1193:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1194:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1195:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1196:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1197:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1198 through 1207, a block that crosses from the 1100s into the 1200s. The
/// numbering is continuous, so 1199 and 1200 behave identically.
/// </summary>
private static void edz([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1198:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1199:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1200:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1201:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1202:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1203:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1204:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1205:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1206:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1207:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1208 through 1217. Example: with yysp = 4, rule 1212 sets yyval to yyv[3]. yyv[4]
/// and any higher slots are not read.
/// </summary>
private static void eea([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1208:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1209:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1210:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1211:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1212:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1213:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1214:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1215:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1216:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1217:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1218 through 1227, block index (1218 - 1078) / 10 = 14. Apart from the rule
/// number, state is the only input; no field of the class is read or written, which is why the
/// method can be static.
/// </summary>
private static void eeb([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1218:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1219:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1220:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1221:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1222:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1223:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1224:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1225:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1226:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1227:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1228 through 1237. Worked lookup: 1234 gives (1234 - 1078) / 10 = 156 / 10 = 15,
/// the sixteenth method counting from edn, which is this one. The call then sets yyval to yyv[yysp
/// - 1].
/// </summary>
private static void eec([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1228:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1229:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1230:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1231:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1232:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1233:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1234:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1235:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1236:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1237:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1238 through 1247. With yysp = 2, rule 1240 reads yyv[1], and no rule in this
/// method reads yyv[0].
/// </summary>
private static void eed([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1238:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1239:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1240:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1241:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1242:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1243:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1244:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1245:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1246:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1247:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1248 through 1257. Reordering the cases inside this switch changes nothing, since
/// each case breaks out right after its one assignment and none falls through to another.
/// </summary>
private static void eee([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1248:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1249:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1250:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1251:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1252:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1253:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1254:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1255:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1256:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1257:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1258 through 1267. A negative or very large rule number matches no case here, and
/// the state comes back unchanged.
/// </summary>
private static void eef([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1258:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1259:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1260:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1261:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1262:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1263:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1264:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1265:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1266:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1267:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1268 through 1277. Example: with yysp = 9, rule 1270 sets yyval to yyv[8].
/// Repeating the call with rule 1278 leaves that value in yyval, because 1278 belongs to eeh.
/// </summary>
private static void eeg([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1268:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1269:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1270:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1271:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1272:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1273:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1274:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1275:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1276:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1277:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1278 through 1287, block index 200 / 10 = 20. yyval is a single slot, so the value
/// it gets here is the only result of the call, and a later call with any matching rule replaces
/// it.
/// </summary>
private static void eeh([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1278:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1279:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1280:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1281:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1282:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1283:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1284:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1285:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1286:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1287:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1288 through 1297. Example: with yysp = 15, rule 1288 sets yyval to yyv[14]. The
/// rule number itself is not stored anywhere in state.
/// </summary>
private static void eei([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1288:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1289:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1290:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1291:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1292:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1293:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1294:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1295:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1296:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1297:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1298 through 1307, another block that spans a hundred boundary (1299 to 1300). All
/// ten numbers run the same yyv[yysp - 1] copy.
/// </summary>
private static void eej([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1298:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1299:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1300:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1301:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1302:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1303:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1304:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1305:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1306:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1307:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1308 through 1317. Lookup check: 1317 gives 239 / 10 = 23 and 1318 gives 240 / 10
/// = 24, so 1317 is the last rule here and 1318 the first of eel.
/// </summary>
private static void eek([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1308:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1309:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1310:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1311:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1312:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1313:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1314:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1315:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1316:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1317:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1318 through 1327. The method returns nothing, so the caller sees the outcome only
/// through state.yyval after the call.
/// </summary>
private static void eel([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1318:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1319:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1320:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1321:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1322:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1323:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1324:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1325:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1326:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1327:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1328 through 1337. Example: with yysp = 6, rule 1333 yields yyv[5]. With yysp = 0
/// the same rule would index -1, so yyv must hold an entry below yysp before this runs.
/// </summary>
private static void eem([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1328:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1329:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1330:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1331:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1332:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1333:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1334:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1335:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1336:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1337:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1338 through 1347, block index 260 / 10 = 26. Each case has its own copy of the
/// index expression, so changing the offset in one case affects only that rule.
/// </summary>
private static void een([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1338:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1339:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1340:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1341:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1342:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1343:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1344:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1345:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1346:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1347:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1348 through 1357. The ref parameter gives direct access to the caller's state, so
/// no copy of state is made or returned; the update happens in place.
/// </summary>
private static void eeo([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1348:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1349:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1350:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1351:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1352:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1353:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1354:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1355:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1356:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1357:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1358 through 1367. Example: with yysp = 30, rule 1367 (the block's last case) sets
/// yyval to yyv[29].
/// </summary>
private static void eep([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1358:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1359:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1360:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1361:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1362:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1363:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1364:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1365:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1366:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1367:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
/// <summary>
/// Applies rules 1368 through 1377, the last block. 1377 is the highest rule number handled by any
/// method in this file, and 1378 or above matches no case in any of the thirty.
/// </summary>
private static void eeq([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.dz state , int yyruleno)
{
switch (yyruleno)
{
case 1368:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1369:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1370:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1371:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1372:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1373:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1374:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1375:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1376:
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
case 1377:
// Last case of the last block: (1377 - 1078) / 10 = 29 places it in the thirtieth method, counting
// edn as the first.
state.yyval = state.yyv[state.yysp - 0 - 1];
break;
}
}
}
}
