/*
 * The value sets the calculation classes and the problem tab share. Mazhab follows the school combo
 * box (index 0 is Hanafy, which NonZaweeArhamProblem tests as mazhabIndex == 0), SubHanafyMazhab the
 * sub-school combo box, and RelationType starts with the ordinary kind so that a new Relative is not
 * a distant relative until IsZaweeArham says so.
 */
namespace MawareethCalculations
{
    public enum Sign { Positive, Negative }

    public enum Gender { Male, Female }

    public enum Mazhab { Hanafy, Maleky, Shafey, Hanbaly }

    public enum SubHanafyMazhab { AbouYousuf, MohammadEbnAlHasan }

    public enum Relation { zawj, zawja, ebn, bent, abb, omm, akhShaqeeq, akhLeAbb, akhLeOmm, okhtShaqeeqa, okhtLeAbb, okhtLeOmm }

    public enum RelationType { wareth, zaweeArham }
}
