/*
 * The layout of the heir table (warathahTable) that MawareethProblem builds and that
 * NonZaweeArhamProblem and the case classes share. One row per heir group, in the question-mode
 * order: rows 0-1 are the spouses (left out of radd), row 7 the grandfather and rows 14-17 the
 * brothers and sisters (the grandfather-with-siblings rule). Column 0 is the row's key (the
 * Lookup(id) that NonZaweeArhamProblem.Solve dispatches on), column 1 the count, column 2 the
 * depth of the row's members below the deceased (son's line and grandmother rows only), column 3
 * the fixed share and column 4 the share of the residue; NonZaweeArhamProblem fills columns 5-8.
 * Column 9 of the sons' row counts the son's daughters beside them: farther than the nearest son's
 * daughter, at their depth.
 * Counts and shares are written the way the old code compares them: Lookup(38) for none, Lookup(54)
 * for one, and FractionNumber text otherwise.
 */
using Resources2;

namespace MawareethCalculations
{
    internal static class WarathahTable
    {
        public const int Husband = 0, Wives = 1, Sons = 2, Daughters = 3, SonsDaughters = 4, Father = 5, Mother = 6, GrandFather = 7,
            MaternalGrandMothers = 8, FathersMothers = 9, GrandFathersMothers = 10, GrandFathersGrandMothers = 11,
            UterineBrothers = 12, UterineSisters = 13, FullBrothers = 14, FullSisters = 15, PaternalBrothers = 16, PaternalSisters = 17,
            FullNephews = 18, PaternalNephews = 19, FullUncles = 20, PaternalUncles = 21, FullCousins = 22, PaternalCousins = 23;
        public const int Rows = 24, Columns = 10;

        /// <summary>The key of each row, as NonZaweeArhamProblem.Solve dispatches on it.</summary>
        public static readonly int[] KeyIds =
        {
            38368, 38378, 11348, 11358, 38390, 38408, 38416, 38424, 38432, 38550, 38550, 38550,
            38572, 38588, 38606, 38624, 38646, 38662, 38680, 38706, 38730, 38748, 38764, 38790
        };

        public static string[,] Create()
        {
            string[,] table = new string[Rows, Columns];
            for (int r = 0; r < Rows; r++)
            {
                table[r, 0] = StringTable.Lookup(KeyIds[r]);
                table[r, 2] = "";
                for (int c = 1; c < Columns; c++)
                    if (c != 2)
                        table[r, c] = StringTable.Lookup(38);
            }
            return table;
        }

        public static string CountText(int count)
        {
            return count == 0 ? StringTable.Lookup(38) : count == 1 ? StringTable.Lookup(54) : count.ToString();
        }

        public static int Count(string[,] t, int row, int column = 1)
        {
            string s = t[row, column];
            return s == StringTable.Lookup(38) ? 0 : s == StringTable.Lookup(54) ? 1 : int.Parse(s);
        }

        public static int Depth(string[,] t, int row)
        {
            return t[row, 2] == "" ? 0 : int.Parse(t[row, 2]);
        }

        public static string Text(FractionNumber f)
        {
            if (f.Numerator == 0)
                return StringTable.Lookup(38);
            f.Simplify();
            return f.Numerator == 1 && f.Denominator == 1 && f.Sign == Sign.Positive ? StringTable.Lookup(54) : f.ToString();
        }

        public static FractionNumber Value(string s)
        {
            return s == StringTable.Lookup(38) ? new FractionNumber(0) : s == StringTable.Lookup(54) ? new FractionNumber(1) : new FractionNumber(s);
        }

        public static FractionNumber Frac(long n, long d)
        {
            FractionNumber f = new FractionNumber(n, d, Sign.Positive);
            f.Simplify();
            return f;
        }

        /// <summary>Writes a row's fixed share (column 3) and residue share (column 4).</summary>
        public static void Put(string[,] t, int row, FractionNumber fard, FractionNumber taseeb)
        {
            t[row, 3] = Text(fard);
            t[row, 4] = Text(taseeb);
        }

        public static void Put(string[,] t, int row, long n, long d)
        {
            Put(t, row, Frac(n, d), new FractionNumber(0));
        }

        public static void Residue(string[,] t, int row, long n, long d)
        {
            Put(t, row, new FractionNumber(0), Frac(n, d));
        }

        public static void Exclude(string[,] t, int row)
        {
            Put(t, row, new FractionNumber(0), new FractionNumber(0));
        }

        public static int Sum(string[,] t, params int[] rows)
        {
            int sum = 0;
            foreach (int r in rows)
                sum += Count(t, r);
            return sum;
        }

        /// <summary>Any son, daughter or son's daughter: the descendants that lower the spouses' and parents' shares.</summary>
        public static bool HasDescendants(string[,] t)
        {
            return Sum(t, Sons, Daughters, SonsDaughters) > 0;
        }

        public static bool HasFemaleDescendantsOnly(string[,] t)
        {
            return Count(t, Sons) == 0 && Sum(t, Daughters, SonsDaughters) > 0;
        }

        /// <summary>True when the sons' line males (row 2) are nearer than the son's daughters (row 4) and so exclude them.</summary>
        static bool SonsNearer(string[,] t)
        {
            return Count(t, Sons) > 0 && Depth(t, Sons) < Depth(t, SonsDaughters);
        }

        /// <summary>
        /// Whether the daughters (row 3) or the son's daughters (row 4) share the residue with the
        /// sons' line males: those at the males' level always do, and son's daughters above a son's
        /// son do when the daughters have already taken two thirds.
        /// </summary>
        public static bool JoinsSons(string[,] t, int row)
        {
            if (Count(t, Sons) == 0 || Count(t, row) == 0)
                return false;
            if (row == Daughters)
                return Depth(t, Sons) == 1;
            return Depth(t, Sons) == Depth(t, SonsDaughters) || (Depth(t, Sons) > Depth(t, SonsDaughters) && Count(t, Daughters) >= 2);
        }

        /// <summary>Residue units of the sons' line: 2 for each male and 1 for each female beside or joining them.</summary>
        public static int SonsUnits(string[,] t)
        {
            return 2 * Count(t, Sons) + Count(t, Sons, 9) + (JoinsSons(t, Daughters) ? Count(t, Daughters) : 0) + (JoinsSons(t, SonsDaughters) ? Count(t, SonsDaughters) : 0);
        }

        /// <summary>Adds one entitledPeople row per female of the given row who shares the residue with the sons' line.</summary>
        public static void AddJoiningFemales(string[,] t, System.Collections.ArrayList entitledPeople, int row)
        {
            if (!JoinsSons(t, row))
                return;
            string share = Text(Frac(1, SonsUnits(t)));
            for (int i = 0; i < Count(t, row); i++)
                entitledPeople.Add(new string[] { t[row, 0], row.ToString(), StringTable.Lookup(38), share, StringTable.Lookup(38), StringTable.Lookup(38) });
            Exclude(t, row);
        }

        /// <summary>The fixed share of a daughters' or son's daughters' group on its own: 1/2 for one, 2/3 for more.</summary>
        public static void PutHalfOrTwoThirds(string[,] t, int row)
        {
            if (Count(t, row) == 1)
                Put(t, row, 1, 2);
            else
                Put(t, row, 2, 3);
        }

        public static bool SonsDaughtersExcluded(string[,] t)
        {
            return SonsNearer(t) || (Count(t, Daughters) >= 2 && !JoinsSons(t, SonsDaughters));
        }

        /// <summary>
        /// The grandmothers who inherit under the school: Maleky only the mother's and the father's
        /// mothers' lines, Hanbaly also the grandfather's mother; none while the mother lives; none
        /// below a nearer grandmother who inherits on the mother's side or on her own side (on either
        /// side under Hanafy and Hanbaly); the father's side not beside the father, except his own
        /// mother under Hanbaly.
        /// </summary>
        public static bool GrandMotherInherits(string[,] t, int row, int mazhabIndex)
        {
            if (Count(t, row) == 0 || Count(t, Mother) > 0)
                return false;
            if (LeftOutBySchool(row, mazhabIndex))
                return false;
            for (int r = MaternalGrandMothers; r <= GrandFathersGrandMothers; r++)
                if (Depth(t, r) < Depth(t, row) && GrandMotherInherits(t, r, mazhabIndex)
                    && (r == MaternalGrandMothers || row != MaternalGrandMothers || mazhabIndex == (int)Mazhab.Hanafy || mazhabIndex == (int)Mazhab.Hanbaly))
                    return false;
            if (row == MaternalGrandMothers)
                return true;
            if (Count(t, Father) > 0 && !(mazhabIndex == (int)Mazhab.Hanbaly && row == FathersMothers))
                return false;
            return !(row > FathersMothers && Count(t, GrandFather) > 0 && mazhabIndex != (int)Mazhab.Hanbaly);
        }

        /// <summary>The grandmother rows that the school leaves out: the grandfather's mothers under the Maleky school, his grandmothers under the Hanbaly.</summary>
        public static bool LeftOutBySchool(int row, int mazhabIndex)
        {
            return row <= GrandFathersGrandMothers && ((mazhabIndex == (int)Mazhab.Maleky && row > FathersMothers) || (mazhabIndex == (int)Mazhab.Hanbaly && row > GrandFathersMothers));
        }

        /// <summary>The grandmothers who inherit share one sixth equally.</summary>
        public static void PutGrandMother(string[,] t, int row, int mazhabIndex)
        {
            int all = 0;
            for (int r = MaternalGrandMothers; r <= GrandFathersGrandMothers; r++)
                if (GrandMotherInherits(t, r, mazhabIndex))
                    all += Count(t, r);
            if (GrandMotherInherits(t, row, mazhabIndex))
                Put(t, row, Count(t, row), 6 * all);
            else
                Exclude(t, row);
        }

        /// <summary>Excluded from everything by a son's line male, the father or the grandfather: the uterine siblings and the agnates below them.</summary>
        public static bool BlockedByMalesAbove(string[,] t)
        {
            return Sum(t, Sons, Father, GrandFather) > 0;
        }

        /// <summary>A full (or, with no full sister, paternal) sister beside a daughter is a residuary who excludes the agnates below her.</summary>
        public static bool SisterWithDaughters(string[,] t, int sisterRow)
        {
            return Count(t, sisterRow) > 0 && HasFemaleDescendantsOnly(t);
        }

        /// <summary>
        /// The shared problem (mushtaraka) of the Maleky and Shafey schools: a husband, a mother or
        /// grandmother, two or more uterine siblings and full brothers, whom the residue would leave
        /// with nothing. The full brothers and sisters then share the uterine third by heads.
        /// </summary>
        public static bool IsMushtaraka(string[,] t, int mazhabIndex)
        {
            return (mazhabIndex == (int)Mazhab.Maleky || mazhabIndex == (int)Mazhab.Shafey)
                && Count(t, Husband) > 0 && Sum(t, Mother, MaternalGrandMothers, FathersMothers, GrandFathersMothers, GrandFathersGrandMothers) > 0
                && Sum(t, UterineBrothers, UterineSisters) >= 2 && Count(t, FullBrothers) > 0
                && !HasDescendants(t) && Sum(t, Father, GrandFather) == 0;
        }

        /// <summary>The uterine siblings' share: 1/6 for one, 1/3 for more, split by heads (with the full siblings in the shared problem).</summary>
        public static void PutUterine(string[,] t, int row, int mazhabIndex)
        {
            int heads = Sum(t, UterineBrothers, UterineSisters);
            if (HasDescendants(t) || BlockedByMalesAbove(t) || Count(t, row) == 0)
                Exclude(t, row);
            else if (IsMushtaraka(t, mazhabIndex))
                Put(t, row, Count(t, row), 3 * (heads + Sum(t, FullBrothers, FullSisters)));
            else
                Put(t, row, Count(t, row), heads == 1 ? 6 : 3 * heads);
        }

        /// <summary>The father, or the grandfather in his place: 1/6 beside a son's line male, 1/6 and the residue beside daughters only, else the residue.</summary>
        public static void PutFatherLike(string[,] t, int row)
        {
            if (Count(t, Sons) > 0)
                Put(t, row, 1, 6);
            else
                Put(t, row, HasFemaleDescendantsOnly(t) ? Frac(1, 6) : new FractionNumber(0), new FractionNumber(1));
        }

        /// <summary>The full brothers and sisters together: excluded by the males above, a head's part of the uterine third in the shared problem, else the residue.</summary>
        public static void PutFullSiblings(string[,] t, int row, int mazhabIndex)
        {
            int brothers = Count(t, FullBrothers), sisters = Count(t, FullSisters);
            if (BlockedByMalesAbove(t))
                Exclude(t, row);
            else if (IsMushtaraka(t, mazhabIndex))
                Put(t, row, Count(t, row), 3 * (Sum(t, UterineBrothers, UterineSisters) + brothers + sisters));
            else
                Residue(t, row, row == FullBrothers ? 2 * brothers : sisters, 2 * brothers + sisters);
        }

        /// <summary>
        /// The grandfather with brothers and sisters outside the Hanafy school, after the case classes
        /// (which let him exclude them), by the rule of NonZaweeArhamProblem.applyAwaresRules: with no
        /// father or son's line male, he takes the best of sharing with the siblings as a brother (the
        /// paternal ones counted against him), a third of what the fixed shares leave (of the estate when
        /// there are none) and a sixth of the estate; the full siblings, or with none the paternal ones,
        /// take the rest of the residue, a male twice a female.
        /// </summary>
        public static void PutGrandFatherWithSiblings(string[,] t, int mazhabIndex)
        {
            if (mazhabIndex == (int)Mazhab.Hanafy || Count(t, GrandFather) == 0 || Sum(t, Father, Sons) > 0 || Sum(t, FullBrothers, FullSisters, PaternalBrothers, PaternalSisters) == 0)
                return;
            bool full = Sum(t, FullBrothers, FullSisters) > 0;
            int brothers = Count(t, full ? FullBrothers : PaternalBrothers), sisters = Count(t, full ? FullSisters : PaternalSisters);
            int units = 2 + 2 * Sum(t, FullBrothers, PaternalBrothers) + Sum(t, FullSisters, PaternalSisters);
            FractionNumber fixedShares = new FractionNumber(0);
            for (int r = 0; r < Rows; r++)
                if (r != GrandFather && (r < FullBrothers || r > PaternalSisters))
                    fixedShares = fixedShares + Value(t[r, 3]);
            FractionNumber sharing = (1 - fixedShares) * Frac(2, units), third = (1 - fixedShares) * Frac(1, 3);
            FractionNumber sixth = fixedShares.Numerator == 0 ? third : Frac(1, 6);
            bool shares = sharing >= third && sharing >= sixth;
            Put(t, GrandFather, shares ? new FractionNumber(0) : sixth > third ? sixth : third, shares ? Frac(2, units) : new FractionNumber(0));
            FractionNumber siblingsPart = shares ? Frac(units - 2, units) : new FractionNumber(1);
            Put(t, full ? FullBrothers : PaternalBrothers, new FractionNumber(0), siblingsPart * Frac(2 * brothers, 2 * brothers + sisters));
            Put(t, full ? FullSisters : PaternalSisters, new FractionNumber(0), siblingsPart * Frac(sisters, 2 * brothers + sisters));
        }

        /// <summary>The paternal siblings are excluded by the males above, a full brother, or a full sister who is residuary beside daughters.</summary>
        public static bool PaternalExcluded(string[,] t)
        {
            return BlockedByMalesAbove(t) || Count(t, FullBrothers) > 0 || SisterWithDaughters(t, FullSisters);
        }

        /// <summary>The agnates of rows 18-23 take the whole residue in turn: the first present row, unless a nearer residuary is there.</summary>
        public static void PutAgnate(string[,] t, int row)
        {
            bool nearer = BlockedByMalesAbove(t) || Sum(t, FullBrothers, PaternalBrothers) > 0
                || SisterWithDaughters(t, FullSisters) || SisterWithDaughters(t, PaternalSisters);
            for (int r = FullNephews; r < row; r++)
                nearer |= Count(t, r) > 0;
            if (nearer)
                Exclude(t, row);
            else
                Residue(t, row, 1, 1);
        }
    }
}
