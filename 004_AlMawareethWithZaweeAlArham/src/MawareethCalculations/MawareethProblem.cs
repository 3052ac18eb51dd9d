/*
 * PROVISIONAL skeleton: the solver the problem tab builds from its Relative records.
 */
using System.Collections.Generic;

namespace MawareethCalculations
{
    public class MawareethProblem
    {
        private List<Relative> aqareeb;
        private Relative motawaffa;
        private Mazhab mazhab;
        private SubHanafyMazhab subMazhab;
        private string tarekaText;
        private double tarekaValue;
        private List<Relative> aliveAqareb = new List<Relative>();
        private bool isSolved, isAwll, isRadd, isZaweeArhamProblem, isSpecialProblem, isMultiSolutionProblem;
        private string specialProblemName = "";
        private string analysis = "";
        private long usl, uslBeforeAwll, combinedUsl, combinedUslBeforeAwll;

        public MawareethProblem(List<Relative> aqareeb, Relative motawaffa, Mazhab mazhab, SubHanafyMazhab subMazhab, string tarekaText)
        {
            this.aqareeb = aqareeb;
            this.motawaffa = motawaffa;
            this.mazhab = mazhab;
            this.subMazhab = subMazhab;
            this.tarekaText = tarekaText;
        }

        public void Solve()
        {
        }

        public bool IsSolved { get { return isSolved; } }
        public bool IsAwll { get { return isAwll; } }
        public bool IsRadd { get { return isRadd; } }
        public bool IsZaweeArhamProblem { get { return isZaweeArhamProblem; } }
        public bool IsSpecialProblem { get { return isSpecialProblem; } }
        public bool IsMultiSolutionProblem { get { return isMultiSolutionProblem; } }
        public string SpecialProblemName { get { return specialProblemName; } }
        public string Analysis { get { return analysis; } }
        public List<Relative> AliveAqareb { get { return aliveAqareb; } }
        public Relative Motawaffa { get { return motawaffa; } }
        public double TarekaValue { get { return tarekaValue; } }
        public Mazhab ProblemMazhab { get { return mazhab; } }
        public SubHanafyMazhab ProblemSubHanafyMazhab { get { return subMazhab; } }
        public long GetUsl() { return usl; }
        public long GetUslBeforeAwll() { return uslBeforeAwll; }
        public long GetCombinedUsl() { return combinedUsl; }
        public long GetCombinedUslBeforeAwll() { return combinedUslBeforeAwll; }
    }
}
