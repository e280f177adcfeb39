/*
 * Supplies the DevExpress scheduler with replacement UI text by overriding the lookup that turns a
 * SchedulerStringId into a display string. The one method compares the id's numeric value against
 * a fixed chain of integers, each returned by BlobReader.ReadInt32. On the first match it returns
 * the text that StringResources.ReadString gives for the paired argument. Ids that match none of
 * the 307 comparisons fall through to the base SchedulerResLocalizer, so only the listed ids get
 * new text and every other string keeps the library's default. The class has no fields, and each
 * call reads its comparison values and result text afresh instead of caching them.
 */
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler;
using EmbeddedResources;

namespace zalvaNex.Localization
{
    /// <summary>
    /// Overrides only GetLocalizedString and inherits everything else from SchedulerResLocalizer.
    /// Under the usual DevExpress localizer pattern, this text is used only where an instance has
    /// been made the scheduler's active localizer. To change or add a translation, edit or add a
    /// branch before the final else. The fallback to the base class must stay last, or unlisted ids
    /// would get no text.
    /// </summary>
    public class UserSchedulerLocalizer : SchedulerResLocalizer
    {
        /// <summary>
        /// Builds its result from a chain of paired calls. The BlobReader arguments rise in steps
        /// of 4, from 1140 to 2364, and each is paired with one StringResources argument. Branches
        /// are tested strictly in order and the first equal value wins. If two reads yielded the
        /// same number, only the earlier branch could ever answer for it. Many ids share one text.
        /// For example, 1712, 1716, 1720, 1724 and 2196 all return ReadString(12664). The five
        /// branches 1180 to 1196 return the same texts in the same order as 1548 to 1564: 1298,
        /// 10061, 10066, 10075, 10080.
        /// </summary>
        public override string GetLocalizedString(SchedulerStringId id)
        {
            // Casts the enum to int once, so every branch compares plain integers. Matching
            // therefore depends on the numeric values of the SchedulerStringId members, not on
            // their names. If the library assigned different numbers to its ids, the same chain
            // would hand each text to a different id.
            int value = (int)id;
            // Each condition calls BlobReader.ReadInt32 again when it is reached, and a match
            // returns at once. Trace: when value equals the result of ReadInt32(1148), the checks
            // against 1140 and 1144 run and fail, the third succeeds, and ReadString(9014) is
            // returned without evaluating the rest. An id that matches nothing runs all 307 reads
            // before reaching base.GetLocalizedString, so lookup cost grows with the length of
            // this chain. From 1284 to 1328, each adjacent pair of branches shares one text. For
            // instance, 1284 and 1288 both return ReadString(10370), and 1324 and 1328 both return
            // ReadString(10970). The first two branches (1140 → 8996, 1144 → 9005) have the same
            // result arguments as the last two (2360 → 8996, 2364 → 9005).
            if (value == BlobReader.ReadInt32(1140))
                return StringResources.ReadString(8996);
            else if (value == BlobReader.ReadInt32(1144))
                return StringResources.ReadString(9005);
            else if (value == BlobReader.ReadInt32(1148))
                return StringResources.ReadString(9014);
            else if (value == BlobReader.ReadInt32(1152))
                return StringResources.ReadString(9075);
            else if (value == BlobReader.ReadInt32(1156))
                return StringResources.ReadString(9351);
            else if (value == BlobReader.ReadInt32(1160))
                return StringResources.ReadString(9382);
            else if (value == BlobReader.ReadInt32(1164))
                return StringResources.ReadString(9524);
            else if (value == BlobReader.ReadInt32(1168))
                return StringResources.ReadString(9666);
            else if (value == BlobReader.ReadInt32(1172))
                return StringResources.ReadString(9751);
            else if (value == BlobReader.ReadInt32(1176))
                return StringResources.ReadString(9909);
            else if (value == BlobReader.ReadInt32(1180))
                return StringResources.ReadString(1298);
            else if (value == BlobReader.ReadInt32(1184))
                return StringResources.ReadString(10061);
            else if (value == BlobReader.ReadInt32(1188))
                return StringResources.ReadString(10066);
            else if (value == BlobReader.ReadInt32(1192))
                return StringResources.ReadString(10075);
            else if (value == BlobReader.ReadInt32(1196))
                return StringResources.ReadString(10080);
            else if (value == BlobReader.ReadInt32(1200))
                return StringResources.ReadString(10085);
            else if (value == BlobReader.ReadInt32(1204))
                return StringResources.ReadString(10096);
            else if (value == BlobReader.ReadInt32(1208))
                return StringResources.ReadString(10101);
            else if (value == BlobReader.ReadInt32(1212))
                return StringResources.ReadString(10110);
            else if (value == BlobReader.ReadInt32(1216))
                return StringResources.ReadString(10115);
            else if (value == BlobReader.ReadInt32(1220))
                return StringResources.ReadString(10122);
            else if (value == BlobReader.ReadInt32(1224))
                return StringResources.ReadString(10131);
            else if (value == BlobReader.ReadInt32(1228))
                return StringResources.ReadString(10148);
            else if (value == BlobReader.ReadInt32(1232))
                return StringResources.ReadString(10159);
            else if (value == BlobReader.ReadInt32(1236))
                return StringResources.ReadString(10260);
            else if (value == BlobReader.ReadInt32(1240))
                return StringResources.ReadString(10277);
            else if (value == BlobReader.ReadInt32(1244))
                return StringResources.ReadString(10294);
            else if (value == BlobReader.ReadInt32(1248))
                return StringResources.ReadString(10303);
            else if (value == BlobReader.ReadInt32(1252))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(1256))
                return StringResources.ReadString(10321);
            else if (value == BlobReader.ReadInt32(1260))
                return StringResources.ReadString(10326);
            else if (value == BlobReader.ReadInt32(1264))
                return StringResources.ReadString(10335);
            else if (value == BlobReader.ReadInt32(1268))
                return StringResources.ReadString(10342);
            else if (value == BlobReader.ReadInt32(1272))
                return StringResources.ReadString(10349);
            else if (value == BlobReader.ReadInt32(1276))
                return StringResources.ReadString(10356);
            else if (value == BlobReader.ReadInt32(1280))
                return StringResources.ReadString(10363);
            else if (value == BlobReader.ReadInt32(1284))
                return StringResources.ReadString(10370);
            else if (value == BlobReader.ReadInt32(1288))
                return StringResources.ReadString(10370);
            else if (value == BlobReader.ReadInt32(1292))
                return StringResources.ReadString(10485);
            else if (value == BlobReader.ReadInt32(1296))
                return StringResources.ReadString(10485);
            else if (value == BlobReader.ReadInt32(1300))
                return StringResources.ReadString(10602);
            else if (value == BlobReader.ReadInt32(1304))
                return StringResources.ReadString(10602);
            else if (value == BlobReader.ReadInt32(1308))
                return StringResources.ReadString(10721);
            else if (value == BlobReader.ReadInt32(1312))
                return StringResources.ReadString(10721);
            else if (value == BlobReader.ReadInt32(1316))
                return StringResources.ReadString(10838);
            else if (value == BlobReader.ReadInt32(1320))
                return StringResources.ReadString(10838);
            else if (value == BlobReader.ReadInt32(1324))
                return StringResources.ReadString(10970);
            else if (value == BlobReader.ReadInt32(1328))
                return StringResources.ReadString(10970);
            else if (value == BlobReader.ReadInt32(1332))
                return StringResources.ReadString(11100);
            else if (value == BlobReader.ReadInt32(1336))
                return StringResources.ReadString(11324);
            else if (value == BlobReader.ReadInt32(1340))
                return StringResources.ReadString(11445);
            else if (value == BlobReader.ReadInt32(1344))
                return StringResources.ReadString(11544);
            else if (value == BlobReader.ReadInt32(1348))
                return StringResources.ReadString(11551);
            else if (value == BlobReader.ReadInt32(1352))
                return StringResources.ReadString(11558);
            else if (value == BlobReader.ReadInt32(1356))
                return StringResources.ReadString(11565);
            else if (value == BlobReader.ReadInt32(1360))
                return StringResources.ReadString(11572);
            else if (value == BlobReader.ReadInt32(1364))
                return StringResources.ReadString(11591);
            else if (value == BlobReader.ReadInt32(1368))
                return StringResources.ReadString(11598);
            else if (value == BlobReader.ReadInt32(1372))
                return StringResources.ReadString(11619);
            else if (value == BlobReader.ReadInt32(1376))
                return StringResources.ReadString(11636);
            else if (value == BlobReader.ReadInt32(1380))
                return StringResources.ReadString(11653);
            else if (value == BlobReader.ReadInt32(1384))
                return StringResources.ReadString(11658);
            else if (value == BlobReader.ReadInt32(1388))
                return StringResources.ReadString(11665);
            else if (value == BlobReader.ReadInt32(1392))
                return StringResources.ReadString(11770);
            else if (value == BlobReader.ReadInt32(1396))
                return StringResources.ReadString(8954);
            else if (value == BlobReader.ReadInt32(1400))
                return StringResources.ReadString(8959);
            else if (value == BlobReader.ReadInt32(1404))
                return StringResources.ReadString(11887);
            else if (value == BlobReader.ReadInt32(1408))
                return StringResources.ReadString(11996);
            else if (value == BlobReader.ReadInt32(1412))
                return StringResources.ReadString(12117);
            else if (value == BlobReader.ReadInt32(1416))
                return StringResources.ReadString(12128);
            else if (value == BlobReader.ReadInt32(1420))
                return StringResources.ReadString(12133);
            else if (value == BlobReader.ReadInt32(1424))
                return StringResources.ReadString(12180);
            else if (value == BlobReader.ReadInt32(1428))
                return StringResources.ReadString(12189);
            else if (value == BlobReader.ReadInt32(1432))
                return StringResources.ReadString(12206);
            else if (value == BlobReader.ReadInt32(1436))
                return StringResources.ReadString(12233);
            else if (value == BlobReader.ReadInt32(1440))
                return StringResources.ReadString(12264);
            else if (value == BlobReader.ReadInt32(1444))
                return StringResources.ReadString(12285);
            else if (value == BlobReader.ReadInt32(1448))
                return StringResources.ReadString(12294);
            else if (value == BlobReader.ReadInt32(1452))
                return StringResources.ReadString(12305);
            else if (value == BlobReader.ReadInt32(1456))
                return StringResources.ReadString(12316);
            else if (value == BlobReader.ReadInt32(1460))
                return StringResources.ReadString(12327);
            else if (value == BlobReader.ReadInt32(1464))
                return StringResources.ReadString(12338);
            else if (value == BlobReader.ReadInt32(1468))
                return StringResources.ReadString(2125);
            else if (value == BlobReader.ReadInt32(1472))
                return StringResources.ReadString(12349);
            else if (value == BlobReader.ReadInt32(1476))
                return StringResources.ReadString(12354);
            else if (value == BlobReader.ReadInt32(1480))
                return StringResources.ReadString(12363);
            else if (value == BlobReader.ReadInt32(1484))
                return StringResources.ReadString(12368);
            else if (value == BlobReader.ReadInt32(1488))
                return StringResources.ReadString(12373);
            else if (value == BlobReader.ReadInt32(1492))
                return StringResources.ReadString(12380);
            else if (value == BlobReader.ReadInt32(1496))
                return StringResources.ReadString(12389);
            else if (value == BlobReader.ReadInt32(1500))
                return StringResources.ReadString(12402);
            else if (value == BlobReader.ReadInt32(1504))
                return StringResources.ReadString(12409);
            else if (value == BlobReader.ReadInt32(1508))
                return StringResources.ReadString(12414);
            else if (value == BlobReader.ReadInt32(1512))
                return StringResources.ReadString(12419);
            else if (value == BlobReader.ReadInt32(1516))
                return StringResources.ReadString(12424);
            else if (value == BlobReader.ReadInt32(1520))
                return StringResources.ReadString(12433);
            else if (value == BlobReader.ReadInt32(1524))
                return StringResources.ReadString(12438);
            else if (value == BlobReader.ReadInt32(1528))
                return StringResources.ReadString(12449);
            else if (value == BlobReader.ReadInt32(1532))
                return StringResources.ReadString(12454);
            else if (value == BlobReader.ReadInt32(1536))
                return StringResources.ReadString(12459);
            else if (value == BlobReader.ReadInt32(1540))
                return StringResources.ReadString(12464);
            else if (value == BlobReader.ReadInt32(1544))
                return StringResources.ReadString(12469);
            else if (value == BlobReader.ReadInt32(1548))
                return StringResources.ReadString(1298);
            else if (value == BlobReader.ReadInt32(1552))
                return StringResources.ReadString(10061);
            else if (value == BlobReader.ReadInt32(1556))
                return StringResources.ReadString(10066);
            else if (value == BlobReader.ReadInt32(1560))
                return StringResources.ReadString(10075);
            else if (value == BlobReader.ReadInt32(1564))
                return StringResources.ReadString(10080);
            else if (value == BlobReader.ReadInt32(1568))
                return StringResources.ReadString(12474);
            else if (value == BlobReader.ReadInt32(1572))
                return StringResources.ReadString(10096);
            else if (value == BlobReader.ReadInt32(1576))
                return StringResources.ReadString(10101);
            else if (value == BlobReader.ReadInt32(1580))
                return StringResources.ReadString(10110);
            else if (value == BlobReader.ReadInt32(1584))
                return StringResources.ReadString(10115);
            else if (value == BlobReader.ReadInt32(1588))
                return StringResources.ReadString(10122);
            else if (value == BlobReader.ReadInt32(1592))
                return StringResources.ReadString(12487);
            else if (value == BlobReader.ReadInt32(1596))
                return StringResources.ReadString(12492);
            else if (value == BlobReader.ReadInt32(1600))
                return StringResources.ReadString(509);
            else if (value == BlobReader.ReadInt32(1604))
                return StringResources.ReadString(12497);
            else if (value == BlobReader.ReadInt32(1608))
                return StringResources.ReadString(12504);
            else if (value == BlobReader.ReadInt32(1612))
                return StringResources.ReadString(12511);
            else if (value == BlobReader.ReadInt32(1616))
                return StringResources.ReadString(12520);
            else if (value == BlobReader.ReadInt32(1620))
                return StringResources.ReadString(12529);
            else if (value == BlobReader.ReadInt32(1624))
                return StringResources.ReadString(12538);
            else if (value == BlobReader.ReadInt32(1628))
                return StringResources.ReadString(12547);
            else if (value == BlobReader.ReadInt32(1632))
                return StringResources.ReadString(12449);
            else if (value == BlobReader.ReadInt32(1636))
                return StringResources.ReadString(12454);
            else if (value == BlobReader.ReadInt32(1640))
                return StringResources.ReadString(12459);
            else if (value == BlobReader.ReadInt32(1644))
                return StringResources.ReadString(12464);
            else if (value == BlobReader.ReadInt32(1648))
                return StringResources.ReadString(12556);
            else if (value == BlobReader.ReadInt32(1652))
                return StringResources.ReadString(12569);
            else if (value == BlobReader.ReadInt32(1656))
                return StringResources.ReadString(12586);
            else if (value == BlobReader.ReadInt32(1660))
                return StringResources.ReadString(12599);
            else if (value == BlobReader.ReadInt32(1664))
                return StringResources.ReadString(12612);
            else if (value == BlobReader.ReadInt32(1668))
                return StringResources.ReadString(12625);
            else if (value == BlobReader.ReadInt32(1672))
                return StringResources.ReadString(10326);
            else if (value == BlobReader.ReadInt32(1676))
                return StringResources.ReadString(12630);
            else if (value == BlobReader.ReadInt32(1680))
                return StringResources.ReadString(12635);
            else if (value == BlobReader.ReadInt32(1684))
                return StringResources.ReadString(12640);
            else if (value == BlobReader.ReadInt32(1688))
                return StringResources.ReadString(12645);
            else if (value == BlobReader.ReadInt32(1692))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(1696))
                return StringResources.ReadString(12648);
            else if (value == BlobReader.ReadInt32(1700))
                return StringResources.ReadString(12651);
            else if (value == BlobReader.ReadInt32(1704))
                return StringResources.ReadString(12654);
            else if (value == BlobReader.ReadInt32(1708))
                return StringResources.ReadString(12661);
            else if (value == BlobReader.ReadInt32(1712))
                return StringResources.ReadString(12664);
            else if (value == BlobReader.ReadInt32(1716))
                return StringResources.ReadString(12664);
            else if (value == BlobReader.ReadInt32(1720))
                return StringResources.ReadString(12664);
            else if (value == BlobReader.ReadInt32(1724))
                return StringResources.ReadString(12664);
            else if (value == BlobReader.ReadInt32(1728))
                return StringResources.ReadString(12645);
            else if (value == BlobReader.ReadInt32(1732))
                return StringResources.ReadString(12645);
            else if (value == BlobReader.ReadInt32(1736))
                return StringResources.ReadString(12645);
            else if (value == BlobReader.ReadInt32(1740))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(1744))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(1748))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(1752))
                return StringResources.ReadString(12648);
            else if (value == BlobReader.ReadInt32(1756))
                return StringResources.ReadString(12648);
            else if (value == BlobReader.ReadInt32(1760))
                return StringResources.ReadString(12648);
            else if (value == BlobReader.ReadInt32(1764))
                return StringResources.ReadString(12651);
            else if (value == BlobReader.ReadInt32(1768))
                return StringResources.ReadString(12651);
            else if (value == BlobReader.ReadInt32(1772))
                return StringResources.ReadString(12661);
            else if (value == BlobReader.ReadInt32(1776))
                return StringResources.ReadString(12661);
            else if (value == BlobReader.ReadInt32(1780))
                return StringResources.ReadString(12667);
            else if (value == BlobReader.ReadInt32(1784))
                return StringResources.ReadString(12692);
            else if (value == BlobReader.ReadInt32(1788))
                return StringResources.ReadString(12719);
            else if (value == BlobReader.ReadInt32(1792))
                return StringResources.ReadString(12738);
            else if (value == BlobReader.ReadInt32(1796))
                return StringResources.ReadString(12797);
            else if (value == BlobReader.ReadInt32(1800))
                return StringResources.ReadString(12830);
            else if (value == BlobReader.ReadInt32(1804))
                return StringResources.ReadString(12974);
            else if (value == BlobReader.ReadInt32(1808))
                return StringResources.ReadString(13138);
            else if (value == BlobReader.ReadInt32(1812))
                return StringResources.ReadString(13324);
            else if (value == BlobReader.ReadInt32(1816))
                return StringResources.ReadString(13355);
            else if (value == BlobReader.ReadInt32(1820))
                return StringResources.ReadString(13390);
            else if (value == BlobReader.ReadInt32(1824))
                return StringResources.ReadString(13431);
            else if (value == BlobReader.ReadInt32(1828))
                return StringResources.ReadString(13472);
            else if (value == BlobReader.ReadInt32(1832))
                return StringResources.ReadString(13521);
            else if (value == BlobReader.ReadInt32(1836))
                return StringResources.ReadString(13536);
            else if (value == BlobReader.ReadInt32(1840))
                return StringResources.ReadString(13555);
            else if (value == BlobReader.ReadInt32(1844))
                return StringResources.ReadString(13582);
            else if (value == BlobReader.ReadInt32(1848))
                return StringResources.ReadString(13595);
            else if (value == BlobReader.ReadInt32(1852))
                return StringResources.ReadString(13612);
            else if (value == BlobReader.ReadInt32(1856))
                return StringResources.ReadString(13627);
            else if (value == BlobReader.ReadInt32(1860))
                return StringResources.ReadString(13634);
            else if (value == BlobReader.ReadInt32(1864))
                return StringResources.ReadString(13653);
            else if (value == BlobReader.ReadInt32(1868))
                return StringResources.ReadString(13680);
            else if (value == BlobReader.ReadInt32(1872))
                return StringResources.ReadString(13719);
            else if (value == BlobReader.ReadInt32(1876))
                return StringResources.ReadString(13766);
            else if (value == BlobReader.ReadInt32(1880))
                return StringResources.ReadString(13823);
            else if (value == BlobReader.ReadInt32(1884))
                return StringResources.ReadString(13890);
            else if (value == BlobReader.ReadInt32(1888))
                return StringResources.ReadString(13917);
            else if (value == BlobReader.ReadInt32(1892))
                return StringResources.ReadString(13966);
            else if (value == BlobReader.ReadInt32(1896))
                return StringResources.ReadString(14007);
            else if (value == BlobReader.ReadInt32(1900))
                return StringResources.ReadString(14030);
            else if (value == BlobReader.ReadInt32(1904))
                return StringResources.ReadString(14061);
            else if (value == BlobReader.ReadInt32(1908))
                return StringResources.ReadString(14096);
            else if (value == BlobReader.ReadInt32(1912))
                return StringResources.ReadString(14141);
            else if (value == BlobReader.ReadInt32(1916))
                return StringResources.ReadString(14198);
            else if (value == BlobReader.ReadInt32(1920))
                return StringResources.ReadString(14271);
            else if (value == BlobReader.ReadInt32(1924))
                return StringResources.ReadString(14276);
            else if (value == BlobReader.ReadInt32(1928))
                return StringResources.ReadString(967);
            else if (value == BlobReader.ReadInt32(1932))
                return StringResources.ReadString(14303);
            else if (value == BlobReader.ReadInt32(1936))
                return StringResources.ReadString(14310);
            else if (value == BlobReader.ReadInt32(1940))
                return StringResources.ReadString(14317);
            else if (value == BlobReader.ReadInt32(1944))
                return StringResources.ReadString(14324);
            else if (value == BlobReader.ReadInt32(1948))
                return StringResources.ReadString(14337);
            else if (value == BlobReader.ReadInt32(1952))
                return StringResources.ReadString(14346);
            else if (value == BlobReader.ReadInt32(1956))
                return StringResources.ReadString(478);
            else if (value == BlobReader.ReadInt32(1960))
                return StringResources.ReadString(14361);
            else if (value == BlobReader.ReadInt32(1964))
                return StringResources.ReadString(14384);
            else if (value == BlobReader.ReadInt32(1968))
                return StringResources.ReadString(14397);
            else if (value == BlobReader.ReadInt32(1972))
                return StringResources.ReadString(14410);
            else if (value == BlobReader.ReadInt32(1976))
                return StringResources.ReadString(14423);
            else if (value == BlobReader.ReadInt32(1980))
                return StringResources.ReadString(14436);
            else if (value == BlobReader.ReadInt32(1984))
                return StringResources.ReadString(14465);
            else if (value == BlobReader.ReadInt32(1988))
                return StringResources.ReadString(14484);
            else if (value == BlobReader.ReadInt32(1992))
                return StringResources.ReadString(14497);
            else if (value == BlobReader.ReadInt32(1996))
                return StringResources.ReadString(14506);
            else if (value == BlobReader.ReadInt32(2000))
                return StringResources.ReadString(14511);
            else if (value == BlobReader.ReadInt32(2004))
                return StringResources.ReadString(478);
            else if (value == BlobReader.ReadInt32(2008))
                return StringResources.ReadString(14516);
            else if (value == BlobReader.ReadInt32(2012))
                return StringResources.ReadString(14525);
            else if (value == BlobReader.ReadInt32(2016))
                return StringResources.ReadString(14542);
            else if (value == BlobReader.ReadInt32(2020))
                return StringResources.ReadString(14567);
            else if (value == BlobReader.ReadInt32(2024))
                return StringResources.ReadString(10318);
            else if (value == BlobReader.ReadInt32(2028))
                return StringResources.ReadString(12648);
            else if (value == BlobReader.ReadInt32(2032))
                return StringResources.ReadString(12651);
            else if (value == BlobReader.ReadInt32(2036))
                return StringResources.ReadString(14612);
            else if (value == BlobReader.ReadInt32(2040))
                return StringResources.ReadString(14627);
            else if (value == BlobReader.ReadInt32(2044))
                return StringResources.ReadString(14642);
            else if (value == BlobReader.ReadInt32(2048))
                return StringResources.ReadString(14671);
            else if (value == BlobReader.ReadInt32(2052))
                return StringResources.ReadString(14710);
            else if (value == BlobReader.ReadInt32(2056))
                return StringResources.ReadString(12586);
            else if (value == BlobReader.ReadInt32(2060))
                return StringResources.ReadString(12599);
            else if (value == BlobReader.ReadInt32(2064))
                return StringResources.ReadString(14723);
            else if (value == BlobReader.ReadInt32(2068))
                return StringResources.ReadString(14738);
            else if (value == BlobReader.ReadInt32(2072))
                return StringResources.ReadString(14753);
            else if (value == BlobReader.ReadInt32(2076))
                return StringResources.ReadString(14774);
            else if (value == BlobReader.ReadInt32(2080))
                return StringResources.ReadString(14791);
            else if (value == BlobReader.ReadInt32(2084))
                return StringResources.ReadString(14824);
            else if (value == BlobReader.ReadInt32(2088))
                return StringResources.ReadString(8871);
            else if (value == BlobReader.ReadInt32(2092))
                return StringResources.ReadString(14831);
            else if (value == BlobReader.ReadInt32(2096))
                return StringResources.ReadString(14836);
            else if (value == BlobReader.ReadInt32(2100))
                return StringResources.ReadString(8840);
            else if (value == BlobReader.ReadInt32(2104))
                return StringResources.ReadString(10363);
            else if (value == BlobReader.ReadInt32(2108))
                return StringResources.ReadString(14841);
            else if (value == BlobReader.ReadInt32(2112))
                return StringResources.ReadString(14906);
            else if (value == BlobReader.ReadInt32(2116))
                return StringResources.ReadString(14971);
            else if (value == BlobReader.ReadInt32(2120))
                return StringResources.ReadString(14980);
            else if (value == BlobReader.ReadInt32(2124))
                return StringResources.ReadString(14985);
            else if (value == BlobReader.ReadInt32(2128))
                return StringResources.ReadString(14996);
            else if (value == BlobReader.ReadInt32(2132))
                return StringResources.ReadString(15001);
            else if (value == BlobReader.ReadInt32(2136))
                return StringResources.ReadString(15012);
            else if (value == BlobReader.ReadInt32(2140))
                return StringResources.ReadString(15015);
            else if (value == BlobReader.ReadInt32(2144))
                return StringResources.ReadString(15090);
            else if (value == BlobReader.ReadInt32(2148))
                return StringResources.ReadString(15181);
            else if (value == BlobReader.ReadInt32(2152))
                return StringResources.ReadString(15353);
            else if (value == BlobReader.ReadInt32(2156))
                return StringResources.ReadString(15366);
            else if (value == BlobReader.ReadInt32(2160))
                return StringResources.ReadString(15381);
            else if (value == BlobReader.ReadInt32(2164))
                return StringResources.ReadString(1298);
            else if (value == BlobReader.ReadInt32(2168))
                return StringResources.ReadString(15394);
            else if (value == BlobReader.ReadInt32(2172))
                return StringResources.ReadString(15399);
            else if (value == BlobReader.ReadInt32(2176))
                return StringResources.ReadString(15406);
            else if (value == BlobReader.ReadInt32(2180))
                return StringResources.ReadString(12625);
            else if (value == BlobReader.ReadInt32(2184))
                return StringResources.ReadString(12630);
            else if (value == BlobReader.ReadInt32(2188))
                return StringResources.ReadString(12635);
            else if (value == BlobReader.ReadInt32(2192))
                return StringResources.ReadString(15449);
            else if (value == BlobReader.ReadInt32(2196))
                return StringResources.ReadString(12664);
            else if (value == BlobReader.ReadInt32(2200))
                return StringResources.ReadString(12640);
            else if (value == BlobReader.ReadInt32(2204))
                return StringResources.ReadString(15454);
            else if (value == BlobReader.ReadInt32(2208))
                return StringResources.ReadString(15461);
            else if (value == BlobReader.ReadInt32(2212))
                return StringResources.ReadString(15809);
            else if (value == BlobReader.ReadInt32(2216))
                return StringResources.ReadString(15920);
            else if (value == BlobReader.ReadInt32(2220))
                return StringResources.ReadString(15985);
            else if (value == BlobReader.ReadInt32(2224))
                return StringResources.ReadString(15998);
            else if (value == BlobReader.ReadInt32(2228))
                return StringResources.ReadString(16027);
            else if (value == BlobReader.ReadInt32(2232))
                return StringResources.ReadString(16138);
            else if (value == BlobReader.ReadInt32(2236))
                return StringResources.ReadString(16241);
            else if (value == BlobReader.ReadInt32(2240))
                return StringResources.ReadString(16322);
            else if (value == BlobReader.ReadInt32(2244))
                return StringResources.ReadString(16468);
            else if (value == BlobReader.ReadInt32(2248))
                return StringResources.ReadString(16565);
            else if (value == BlobReader.ReadInt32(2252))
                return StringResources.ReadString(16676);
            else if (value == BlobReader.ReadInt32(2256))
                return StringResources.ReadString(16733);
            else if (value == BlobReader.ReadInt32(2260))
                return StringResources.ReadString(16786);
            else if (value == BlobReader.ReadInt32(2264))
                return StringResources.ReadString(16833);
            else if (value == BlobReader.ReadInt32(2268))
                return StringResources.ReadString(16888);
            else if (value == BlobReader.ReadInt32(2272))
                return StringResources.ReadString(16937);
            else if (value == BlobReader.ReadInt32(2276))
                return StringResources.ReadString(16976);
            else if (value == BlobReader.ReadInt32(2280))
                return StringResources.ReadString(16995);
            else if (value == BlobReader.ReadInt32(2284))
                return StringResources.ReadString(17004);
            else if (value == BlobReader.ReadInt32(2288))
                return StringResources.ReadString(17055);
            else if (value == BlobReader.ReadInt32(2292))
                return StringResources.ReadString(17100);
            else if (value == BlobReader.ReadInt32(2296))
                return StringResources.ReadString(17153);
            else if (value == BlobReader.ReadInt32(2300))
                return StringResources.ReadString(17200);
            else if (value == BlobReader.ReadInt32(2304))
                return StringResources.ReadString(17368);
            else if (value == BlobReader.ReadInt32(2308))
                return StringResources.ReadString(17532);
            else if (value == BlobReader.ReadInt32(2312))
                return StringResources.ReadString(17704);
            else if (value == BlobReader.ReadInt32(2316))
                return StringResources.ReadString(17862);
            else if (value == BlobReader.ReadInt32(2320))
                return StringResources.ReadString(17996);
            else if (value == BlobReader.ReadInt32(2324))
                return StringResources.ReadString(18039);
            else if (value == BlobReader.ReadInt32(2328))
                return StringResources.ReadString(18070);
            else if (value == BlobReader.ReadInt32(2332))
                return StringResources.ReadString(18081);
            else if (value == BlobReader.ReadInt32(2336))
                return StringResources.ReadString(18086);
            else if (value == BlobReader.ReadInt32(2340))
                return StringResources.ReadString(18111);
            else if (value == BlobReader.ReadInt32(2344))
                return StringResources.ReadString(14980);
            else if (value == BlobReader.ReadInt32(2348))
                return StringResources.ReadString(18132);
            else if (value == BlobReader.ReadInt32(2352))
                return StringResources.ReadString(18217);
            else if (value == BlobReader.ReadInt32(2356))
                return StringResources.ReadString(18296);
            else if (value == BlobReader.ReadInt32(2360))
                return StringResources.ReadString(8996);
            else if (value == BlobReader.ReadInt32(2364))
                return StringResources.ReadString(9005);
            else return base.GetLocalizedString(id);
        }
    }
}
