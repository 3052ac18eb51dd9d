/*
 * The solver the problem tab builds from its Relative records. Solve sorts the living relatives
 * by the Relation chain that joins each to the deceased: every chain of an ordinary heir names one
 * row of the heir table (WarathahTable); a farther one of the same row is excluded by the nearer,
 * but a son's daughter beside a son's line male of her depth shares his residue in his row;
 * every other chain is a distant relative (zawee al-arham). With ordinary heirs other than the
 * spouses, the table goes to NonZaweeArhamProblem and its amounts and parts are handed out to
 * each heir. With none but a spouse, the spouse takes the full share and the distant relatives
 * the rest: the Hanafy school by class, degree and line (the sub-schools of Abou Yousuf and
 * Mohammad differ in how the line is counted), the other schools by putting each in the place of
 * the heir through whom they are related.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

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
        /// <summary>The living relatives of each table row, nearest first.</summary>
        private List<Relative>[] rowMembers;
        private List<Relative> zaweeArham;

        public MawareethProblem(List<Relative> aqareeb, Relative motawaffa, Mazhab mazhab, SubHanafyMazhab subMazhab, string tarekaText)
        {
            this.aqareeb = aqareeb;
            this.motawaffa = motawaffa;
            this.mazhab = mazhab;
            this.subMazhab = subMazhab;
            this.tarekaText = tarekaText;
        }

        /// <summary>
        /// Solves the problem. With ordinary heirs it passes through NonZaweeArhamProblem, whose
        /// exceptions reach the caller. With no living heir at all the problem stays unsolved.
        /// </summary>
        public void Solve()
        {
            tarekaValue = new FractionNumber(tarekaText).ToDouble();
            string[,] table = BuildTable();
            foreach (Relative q in aliveAqareb)
            {
                q.TotalRatio = new FractionNumber(0);
                q.Analysis = "";
                q.Daleel = "";
            }
            bool ordinary = false, spouse = false;
            for (int r = 0; r < WarathahTable.Rows; r++)
            {
                ordinary |= r > WarathahTable.Wives && rowMembers[r].Count > 0;
                spouse |= r <= WarathahTable.Wives && rowMembers[r].Count > 0;
            }
            if (ordinary || (spouse && zaweeArham.Count == 0))
            {
                foreach (Relative q in zaweeArham)
                    q.IsMahjoob = true;
                SolveOrdinary(table);
            }
            else if (zaweeArham.Count > 0)
            {
                SolveZaweeArham();
            }
            else
            {
                return;
            }
            isSolved = true;
        }

        /// <summary>
        /// Sorts the living relatives into the table rows and the distant relatives, and builds the
        /// heir table: the count of each row's nearest members, and their depth for the son's line
        /// and the grandmothers. A farther son's daughter at the depth of the sons' line males joins
        /// their row, one unit against a male's two.
        /// </summary>
        internal string[,] BuildTable()
        {
            aliveAqareb = aqareeb.Where(q => q != motawaffa && q.ModlaBeh != null && q.IsAlive).ToList();
            rowMembers = new List<Relative>[WarathahTable.Rows];
            for (int r = 0; r < WarathahTable.Rows; r++)
                rowMembers[r] = new List<Relative>();
            zaweeArham = new List<Relative>();
            foreach (Relative q in aliveAqareb)
            {
                int row = RowOf(Chain(q));
                if (row < 0)
                {
                    q.IsZaweeArham = true;
                    zaweeArham.Add(q);
                }
                else
                {
                    rowMembers[row].Add(q);
                }
            }
            string[,] table = WarathahTable.Create();
            for (int r = 0; r < WarathahTable.Rows; r++)
            {
                List<Relative> members = rowMembers[r].OrderBy(q => Chain(q).Count).ToList();
                if (members.Count == 0)
                    continue;
                int depth = Chain(members[0]).Count;
                List<Relative> beside = members.Where(q => r == WarathahTable.SonsDaughters && Chain(q).Count > depth && Chain(q).Count == WarathahTable.Depth(table, WarathahTable.Sons)).ToList();
                foreach (Relative far in members.Where(q => Chain(q).Count > depth).Except(beside))
                    far.AddHajib(members[0]);
                rowMembers[r] = members.Where(q => Chain(q).Count == depth).ToList();
                rowMembers[WarathahTable.Sons].AddRange(beside);
                if (beside.Count > 0)
                    table[WarathahTable.Sons, 9] = WarathahTable.CountText(beside.Count);
                table[r, 1] = WarathahTable.CountText(rowMembers[r].Count);
                if (r == WarathahTable.Sons || r == WarathahTable.SonsDaughters || (r >= WarathahTable.MaternalGrandMothers && r <= WarathahTable.GrandFathersGrandMothers))
                    table[r, 2] = depth.ToString();
            }
            return table;
        }

        /// <summary>The relations from the deceased down to the relative.</summary>
        internal static List<Relation> Chain(Relative q)
        {
            List<Relation> chain = q.GetRelationToOrigin();
            chain.Reverse();
            return chain;
        }

        /// <summary>The table row of an ordinary heir's chain, or -1 for a distant relative.</summary>
        internal static int RowOf(List<Relation> c)
        {
            int n = c.Count;
            if (n == 0)
                return -1;
            if (n == 1)
                return new Dictionary<Relation, int>
                {
                    { Relation.zawj, WarathahTable.Husband }, { Relation.zawja, WarathahTable.Wives }, { Relation.ebn, WarathahTable.Sons }, { Relation.bent, WarathahTable.Daughters },
                    { Relation.abb, WarathahTable.Father }, { Relation.omm, WarathahTable.Mother }, { Relation.akhLeOmm, WarathahTable.UterineBrothers }, { Relation.okhtLeOmm, WarathahTable.UterineSisters },
                    { Relation.akhShaqeeq, WarathahTable.FullBrothers }, { Relation.okhtShaqeeqa, WarathahTable.FullSisters }, { Relation.akhLeAbb, WarathahTable.PaternalBrothers }, { Relation.okhtLeAbb, WarathahTable.PaternalSisters }
                }[c[0]];
            if (c.Take(n - 1).All(r => r == Relation.ebn))
                return c[n - 1] == Relation.ebn ? WarathahTable.Sons : c[n - 1] == Relation.bent ? WarathahTable.SonsDaughters : -1;
            int fathers = c.TakeWhile(r => r == Relation.abb).Count();
            if (fathers == n)
                return WarathahTable.GrandFather;
            if (c.Skip(fathers).All(r => r == Relation.omm))
                return fathers == 0 ? WarathahTable.MaternalGrandMothers : fathers == 1 ? WarathahTable.FathersMothers : n - fathers == 1 ? WarathahTable.GrandFathersMothers : WarathahTable.GrandFathersGrandMothers;
            if ((c[0] == Relation.akhShaqeeq || c[0] == Relation.akhLeAbb) && c.Skip(1).All(r => r == Relation.ebn))
                return c[0] == Relation.akhShaqeeq ? WarathahTable.FullNephews : WarathahTable.PaternalNephews;
            if (c[0] == Relation.abb && (c[1] == Relation.akhShaqeeq || c[1] == Relation.akhLeAbb) && c.Skip(2).All(r => r == Relation.ebn))
                return (c[1] == Relation.akhShaqeeq ? WarathahTable.FullUncles : WarathahTable.PaternalUncles) + (n > 2 ? 2 : 0);
            return -1;
        }

        /// <summary>
        /// Runs the heir table through NonZaweeArhamProblem and gives each heir his part of his
        /// row's amount and base parts. The combined base multiplies the base until every heir's
        /// parts are whole.
        /// </summary>
        private void SolveOrdinary(string[,] table)
        {
            MarkSpecialProblems(table);
            ArrayList entitledPeople = new ArrayList();
            NonZaweeArhamProblem problem = new NonZaweeArhamProblem(table, entitledPeople, mazhab, tarekaText);
            problem.Solve();
            isAwll = problem.GetAwllFlag();
            isRadd = problem.GetRaddFlag();
            usl = problem.GetUsl();
            uslBeforeAwll = problem.GetUslBeforeAwll();

            FractionNumber tareka = new FractionNumber(tarekaText);
            List<KeyValuePair<Relative, FractionNumber[]>> shares = new List<KeyValuePair<Relative, FractionNumber[]>>();
            long multiplier = 1;
            for (int r = 0; r < WarathahTable.Rows; r++)
            {
                List<string[]> own = entitledPeople.Cast<string[]>().Where(p => p[1] == r.ToString()).ToList();
                for (int i = 0; i < rowMembers[r].Count; i++)
                {
                    Relative q = rowMembers[r][i];
                    FractionNumber each = r != WarathahTable.Sons ? WarathahTable.Frac(1, rowMembers[r].Count)
                        : WarathahTable.Frac(q.Gender == Gender.Female ? 1 : 2, 2 * WarathahTable.Count(table, r) + WarathahTable.Count(table, r, 9));
                    FractionNumber amount = own.Count > 0 ? WarathahTable.Value(own[i][5]) : WarathahTable.Value(table[r, 6]) * each;
                    FractionNumber parts = own.Count > 0 ? WarathahTable.Value(own[i][6]) : WarathahTable.Value(table[r, 7]) * each;
                    q.Fard = own.Count > 0 ? WarathahTable.Value(own[i][2]) : WarathahTable.Value(table[r, 3]) * each;
                    q.Taseeb = own.Count > 0 ? WarathahTable.Value(own[i][3]) : WarathahTable.Value(table[r, 4]) * each;
                    q.Radd = WarathahTable.Value(table[r, 5]) * each;
                    q.IsMahjoob = amount.Numerator == 0;
                    q.Analysis = "Fard " + q.Fard + ", Taseeb " + q.Taseeb;
                    multiplier = FractionNumber.CalculateLCM(multiplier, parts.Numerator == 0 ? 1 : parts.Denominator);
                    shares.Add(new KeyValuePair<Relative, FractionNumber[]>(q, new[] { amount / tareka, parts }));
                }
            }
            combinedUsl = usl * multiplier;
            combinedUslBeforeAwll = uslBeforeAwll * multiplier;
            foreach (KeyValuePair<Relative, FractionNumber[]> share in shares)
                SetResult(share.Key, share.Value[0], (share.Value[1] * multiplier).Numerator);
        }

        /// <summary>
        /// Names the special problems the table shows: the two Omariyya problems (spouse, father
        /// and mother) and the shared problem (mushtaraka). The grandfather with brothers has more
        /// than one way of solution outside the Hanafy school.
        /// </summary>
        private void MarkSpecialProblems(string[,] t)
        {
            int siblings = WarathahTable.Sum(t, WarathahTable.UterineBrothers, WarathahTable.UterineSisters, WarathahTable.FullBrothers, WarathahTable.FullSisters, WarathahTable.PaternalBrothers, WarathahTable.PaternalSisters);
            if (WarathahTable.Sum(t, WarathahTable.Husband, WarathahTable.Wives) > 0 && WarathahTable.Count(t, WarathahTable.Father) > 0 && WarathahTable.Count(t, WarathahTable.Mother) > 0 && !WarathahTable.HasDescendants(t) && siblings < 2)
                specialProblemName = "Al Omariyyatan";
            else if (WarathahTable.IsMushtaraka(t, (int)Mazhab.Shafey))
                specialProblemName = "Al Moshtaraka";
            isSpecialProblem = specialProblemName != "";
            isMultiSolutionProblem = mazhab != Mazhab.Hanafy && WarathahTable.Count(t, WarathahTable.GrandFather) > 0 && WarathahTable.Sum(t, WarathahTable.Father, WarathahTable.Sons) == 0
                && WarathahTable.Sum(t, WarathahTable.FullBrothers, WarathahTable.FullSisters, WarathahTable.PaternalBrothers, WarathahTable.PaternalSisters) > 0;
        }

        private void SetResult(Relative q, FractionNumber ratio, long sahm)
        {
            q.TotalRatio = ratio;
            q.Share = ratio;
            q.Sahm = sahm;
            q.ActualShare = ratio.ToDouble() * tarekaValue;
        }

        /// <summary>
        /// The spouse takes the full share (distant relatives do not lower it) and the distant
        /// relatives share the rest by the school's method.
        /// </summary>
        private void SolveZaweeArham()
        {
            isZaweeArhamProblem = true;
            FractionNumber spouseShare = new FractionNumber(0);
            Dictionary<Relative, FractionNumber> ratios = new Dictionary<Relative, FractionNumber>();
            foreach (int r in new[] { WarathahTable.Husband, WarathahTable.Wives })
                foreach (Relative q in rowMembers[r])
                {
                    FractionNumber share = WarathahTable.Frac(1, r == WarathahTable.Husband ? 2 : 4 * rowMembers[r].Count);
                    ratios[q] = share;
                    spouseShare = spouseShare + share;
                    q.Daleel = "Fard " + share;
                }
            FractionNumber rest = 1 - spouseShare;
            Dictionary<Relative, FractionNumber> shares = mazhab == Mazhab.Hanafy ? HanafyShares() : TanzilShares();
            foreach (Relative q in zaweeArham)
            {
                FractionNumber share = shares.ContainsKey(q) ? shares[q] : new FractionNumber(0);
                ratios[q] = rest * share;
                q.Analysis = share.ToString();
                q.IsMahjoob = share.Numerator == 0;
            }
            usl = 1;
            foreach (FractionNumber ratio in ratios.Values)
                if (ratio.Numerator != 0)
                    usl = FractionNumber.CalculateLCM(usl, ratio.Denominator);
            uslBeforeAwll = combinedUsl = combinedUslBeforeAwll = usl;
            foreach (KeyValuePair<Relative, FractionNumber> ratio in ratios)
                SetResult(ratio.Key, ratio.Value, (ratio.Value * usl).Numerator);
        }

        /// <summary>
        /// The Hanafy order: the nearest class (descendants, ascendants, the parents' descendants,
        /// the grandparents' descendants), then the nearest degree, then (descendants and the
        /// parents' descendants) the children of heirs. Both sides of ascendants and grandparents'
        /// descendants take two thirds for the father's side and one third for the mother's. Abou
        /// Yousuf then keeps the strongest line (full, paternal, uterine) and counts the relatives'
        /// own genders; Mohammad counts the genders of the line at the first generation where they
        /// differ.
        /// </summary>
        private Dictionary<Relative, FractionNumber> HanafyShares()
        {
            List<Relative> pool = zaweeArham;
            int type = pool.Min(q => q.ZaweeArhamType);
            pool = pool.Where(q => q.ZaweeArhamType == type).ToList();
            int degree = pool.Min(q => q.Degree);
            pool = pool.Where(q => q.Degree == degree).ToList();
            if (type == 1 || type == 3)
            {
                List<Relative> heirsChildren = pool.Where(q => RowOf(Chain(q.ModlaBeh)) >= 0).ToList();
                if (heirsChildren.Count > 0)
                    pool = heirsChildren;
            }
            analysis = "Sinf " + type + ", daraja " + degree;
            Dictionary<Relative, FractionNumber> shares = new Dictionary<Relative, FractionNumber>();
            List<IGrouping<bool, Relative>> sides = pool.GroupBy(q => type % 2 == 0 && Chain(q)[0] == Relation.omm).ToList();
            foreach (IGrouping<bool, Relative> side in sides)
            {
                List<Relative> group = side.ToList();
                FractionNumber part = sides.Count == 1 ? new FractionNumber(1) : WarathahTable.Frac(side.Key ? 1 : 2, 3);
                if (subMazhab == SubHanafyMazhab.AbouYousuf)
                {
                    int strength = group.Min(q => Strength(q));
                    group = group.Where(q => Strength(q) == strength).ToList();
                    Split(group, part, int.MaxValue, false, shares);
                }
                else
                {
                    Split(group, part, 0, false, shares);
                }
            }
            foreach (Relative q in zaweeArham)
            {
                q.Daleel = "Sinf " + q.ZaweeArhamType + ", daraja " + q.Degree;
                if (!shares.ContainsKey(q))
                    q.AddHajib(pool[0]);
            }
            return shares;
        }

        private static int Strength(Relative q)
        {
            return q.IsShaqeeq() ? 0 : q.IsLeAbb() ? 1 : q.IsLeOmm() ? 2 : 0;
        }

        /// <summary>The line from the deceased's relative down to q.</summary>
        private static List<Relative> Line(Relative q)
        {
            List<Relative> line = new List<Relative>();
            for (Relative p = q; p.ModlaBeh != null; p = p.ModlaBeh)
                line.Insert(0, p);
            return line;
        }

        /// <summary>
        /// Shares amount among the group by the genders at the given generation of their lines: a
        /// male counts two and a female one for each relative below him or her (everyone one when
        /// equal is set, and on a uterine sibling's generation). Where the generation does not
        /// tell the group apart, the next one does; at or past the relatives' own generation their
        /// own genders decide.
        /// </summary>
        private static void Split(List<Relative> group, FractionNumber amount, int level, bool equal, Dictionary<Relative, FractionNumber> shares)
        {
            bool last = group.All(q => Line(q).Count - 1 <= level);
            System.Func<Relative, int> weight = q =>
            {
                List<Relative> line = Line(q);
                Relative node = line[System.Math.Min(level, line.Count - 1)];
                bool uterine = node.RelationWithModlaBeh == Relation.akhLeOmm || node.RelationWithModlaBeh == Relation.okhtLeOmm;
                return equal || uterine || node.Gender == Gender.Female ? 1 : 2;
            };
            List<IGrouping<int, Relative>> kinds = group.GroupBy(weight).ToList();
            if (!last && kinds.Count == 1)
            {
                Split(group, amount, level + 1, equal, shares);
                return;
            }
            int total = group.Sum(weight);
            foreach (IGrouping<int, Relative> kind in kinds)
            {
                FractionNumber part = amount * WarathahTable.Frac(kind.Key * kind.Count(), total);
                if (last)
                    foreach (Relative q in kind)
                        shares[q] = part / kind.Count();
                else
                    Split(kind.ToList(), part, level + 1, equal, shares);
            }
        }

        /// <summary>
        /// The other schools put each distant relative in the place of the nearest ordinary heir
        /// on his line, solve the problem of those heirs with the case classes (awl and radd
        /// included) and the grandfather-with-siblings rule, and share each heir's part among the
        /// nearest relatives in his place: equally under the Hanbaly school and on a uterine line, else
        /// a male twice a female. As in the heir table, a farther place of a row is excluded by the
        /// nearer.
        /// </summary>
        private Dictionary<Relative, FractionNumber> TanzilShares()
        {
            List<IGrouping<Relative, Relative>> places = zaweeArham.GroupBy(q => Line(q).Last(p => p != q && RowOf(Chain(p)) >= 0 && !WarathahTable.LeftOutBySchool(RowOf(Chain(p)), (int)mazhab))).OrderBy(p => Chain(p.Key).Count).ToList();
            string[,] t = WarathahTable.Create();
            foreach (IGrouping<Relative, Relative> place in places)
            {
                int row = RowOf(Chain(place.Key));
                if (WarathahTable.Count(t, row) > 0 && WarathahTable.Depth(t, row) < Chain(place.Key).Count)
                    continue;
                t[row, 1] = WarathahTable.CountText(WarathahTable.Count(t, row) + 1);
                t[row, 2] = Chain(place.Key).Count.ToString();
            }
            ArrayList entitledPeople = new ArrayList();
            for (int r = 0; r < WarathahTable.Rows; r++)
                if (WarathahTable.Count(t, r) > 0)
                    RunCase(t, r, entitledPeople, (int)mazhab);
            WarathahTable.PutGrandFatherWithSiblings(t, (int)mazhab);
            FractionNumber fixedShares = new FractionNumber(0), residue = new FractionNumber(0);
            for (int r = 0; r < WarathahTable.Rows; r++)
            {
                fixedShares = fixedShares + WarathahTable.Value(t[r, 3]);
                residue = residue + WarathahTable.Value(t[r, 4]);
            }
            Dictionary<Relative, FractionNumber> shares = new Dictionary<Relative, FractionNumber>();
            foreach (IGrouping<Relative, Relative> place in places)
            {
                int row = RowOf(Chain(place.Key));
                FractionNumber share = residue.Numerator == 0 || fixedShares > 1
                    ? WarathahTable.Value(t[row, 3]) / fixedShares
                    : WarathahTable.Value(t[row, 3]) + WarathahTable.Value(t[row, 4]) * (1 - fixedShares);
                if (Chain(place.Key).Count > WarathahTable.Depth(t, row))
                    share = new FractionNumber(0);
                int nearest = place.Min(q => Line(q).Count);
                List<Relative> group = place.Where(q => Line(q).Count == nearest).ToList();
                Split(group, share / WarathahTable.Count(t, row), int.MaxValue, mazhab == Mazhab.Hanbaly || place.Key.IsLeOmm(), shares);
                foreach (Relative q in place)
                    q.Daleel = "Tanzil: " + place.Key.DisplayName;
            }
            return shares;
        }

        /// <summary>Constructs the case class of a table row, as NonZaweeArhamProblem.Solve does for its key.</summary>
        internal static void RunCase(string[,] t, int row, ArrayList entitledPeople, int mazhabIndex)
        {
            switch (row)
            {
                case WarathahTable.Husband: new GrandMotherCase.GrandMotherProblem(t); break;
                case WarathahTable.Wives: new PaternalGrandMotherCase.PaternalGrandMotherProblem(t); break;
                case WarathahTable.Sons: new FullBrotherCase.FullBrotherProblem(t, entitledPeople); break;
                case WarathahTable.Daughters: new DaughterCase.DaughterProblem(t); break;
                case WarathahTable.SonsDaughters: new PaternalBrotherCase.PaternalBrotherProblem(t, entitledPeople); break;
                case WarathahTable.Father: new SonDaughterCase.SonDaughterProblem(t); break;
                case WarathahTable.Mother: new BrotherDaughterCase.BrotherDaughterProblem(t); break;
                case WarathahTable.GrandFather: new PaternalUncleCase.PaternalUncleProblem(t, mazhabIndex); break;
                case WarathahTable.MaternalGrandMothers: new MotherSisterCase.MotherSisterProblem(t, mazhabIndex); break;
                case WarathahTable.FathersMothers:
                case WarathahTable.GrandFathersMothers:
                case WarathahTable.GrandFathersGrandMothers: new MotherBrotherCase.MotherBrotherProblem(t, mazhabIndex); break;
                case WarathahTable.UterineBrothers: new FullSisterCase.FullSisterProblem(t, mazhabIndex); break;
                case WarathahTable.UterineSisters: new PaternalSisterCase.PaternalSisterProblem(t, mazhabIndex); break;
                case WarathahTable.FullBrothers: new AsabahHeirCase.AsabahHeirProblem(t, mazhabIndex); break;
                case WarathahTable.FullSisters: new AsabahHeir2Case.AsabahHeir2Problem(t, mazhabIndex); break;
                case WarathahTable.PaternalBrothers: new NephewCase.NephewProblem(t, mazhabIndex); break;
                case WarathahTable.PaternalSisters: new FatherBrotherCase.FatherBrotherProblem(t, mazhabIndex); break;
                case WarathahTable.FullNephews: new PaternalUnclesSonCase.PaternalUnclesSonProblem(t); break;
                case WarathahTable.PaternalNephews: new PaternalUnclesSon2Case.PaternalUnclesSon2Problem(t); break;
                case WarathahTable.FullUncles: new PaternalCousinCase.PaternalCousinProblem(t); break;
                case WarathahTable.PaternalUncles: new PaternalCousin2Case.PaternalCousin2Problem(t); break;
                case WarathahTable.FullCousins: new RemainingCases.RemainingCasesProblem(t); break;
                default: new ReplyCase.ReplyProblem(t); break;
            }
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
