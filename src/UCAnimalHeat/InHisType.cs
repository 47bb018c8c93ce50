// Event kinds written on the temperature chart; each screen uses its own names, LabelOf gives the text.
namespace UCAnimalHeat
{
    public enum InHisType
    {
        // 入院
        In, INLINHSHI, ANDDATE0, SuWard,
        // 出生: a newborn's own admission
        paydk, INMONTHYEAR, ChildReportIn, ANDDATE, ChildSuWard,
        // 分娩: a birth on the mother's chart
        ChildBirth, INFENMIAN, NaturalChild, CHILDBIRTH, Su4Ward,
        // 转入
        Change, INTURNSICKDEPT, InDept, YEKSZR, Gy1Ward,
        // 转出: a newborn's transfer out
        Great, INYINERZHUANYIN, ChildZy, YEKSZC, Su4WardSpecial,
        // 出院
        Leave, INOUT, Out, OUTP, Su1Ward,
        // 转院
        Yz, INZHUANYUAN, ChildZy00, ZHUANYUAN, Zy2Chang,
        // 死亡
        Dead, INDIE, Death, DIE, Su3Ward,
        // 手术
        Operation, INOPERATION, OPERCIONDAY, Su2Ward
    }
}
