/*
 * Drives one estate calculation through Solve. First it hands the shared heir table to a per-heir
 * case type for each row that has heirs. It then totals the fixed shares and decides between the
 * awl adjustment, the radd adjustment or a plain residue. Last, it turns every share into an
 * amount of the estate and into whole parts of a common base. All steps read and write the same
 * warathahTable columns and the string[] rows in entitledPeople, so the order inside Solve
 * matters: calculateForoodSum sets the totals and flags that every later step reads. Fractions
 * travel as strings through FractionOp, and all text comes from StringTable by number.
 */
using System;
using FullBrotherCase;
using MotherSisterCase;
using NephewCase;
using RemainingCases;
using AsabahHeir2Case;
using MotherBrotherCase;
using SonDaughterCase;
using PaternalUnclesSon2Case;
using PaternalGrandMotherCase;
using BrotherDaughterCase;
using DaughterCase;
using PaternalUnclesSonCase;
using FullSisterCase;
using GrandMotherCase;
using AsabahHeirCase;
using PaternalSisterCase;
using PaternalCousinCase;
using PaternalCousin2Case;
using PaternalBrotherCase;
using PaternalUncleCase;
using ReplyCase;
using FatherBrotherCase;
using Resources2;

namespace MawareethCalculations
{
    public partial class NonZaweeArhamProblem
    {
        /// <summary>
        /// Heir table shared with every case type and changed in place. Column 0 is the key matched
        /// in Solve and column 1 the number tested there. Column 3 is summed as the fixed share and
        /// column 4 is the residue share. Later steps fill the rest: column 5 is the radd ratio,
        /// column 8 the awl-adjusted share, column 6 the amount of the estate and column 7 the
        /// parts of the base.
        /// </summary>
        private string[,] warathahTable;
        /// <summary>
        /// Residue as an amount of the estate: baqiFraction multiplied by tarekaValue in
        /// calculateForoodSum.
        /// </summary>
        private string baqi;
        private string baqiFraction;
        /// <summary>
        /// Fixed-share total as an amount; foroodSumFraction holds the same total as a fraction.
        /// </summary>
        private string foroodSum;
        private string foroodSumFraction;
        private int mazhabIndex;
        /// <summary>
        /// Common base after any awl; it is the whole-number sum of all column 7 values and
        /// entitledPeople slot 6 values.
        /// </summary>
        private long iUsl;
        /// <summary>
        /// Base before awl, built from the unadjusted column 3 denominators; when awl does not
        /// apply it equals iUsl.
        /// </summary>
        private long iUslBeforeAwll;
        /// <summary>
        /// Radd flag. It is set only when no residue heir exists and a surplus remains. No code in
        /// the class clears any of these flags, so Solve relies on a fresh instance.
        /// </summary>
        private bool bAddFlag;
        private bool bAwllFlag;
        private bool bForoodFlag;
        private bool bBaqiFlag;
        /// <summary>
        /// True when any table row has a residue share in column 4 that differs from the base entry
        /// (lookup 38).
        /// </summary>
        private bool Asabat;
        /// <summary>
        /// Rows of text for the residue explanation table; prepareBaqiHTMLtable only appends to it.
        /// </summary>
        private System.Collections.Generic.List<string[]> ArcBaqiHTML;
        private System.Collections.Generic.List<string> strZaweeNatesReason;
        private System.Collections.Generic.List<string> strAsabahNatesReason;
        /// <summary>
        /// Heirs kept outside the table as string[] rows. Slot 2 is added into the fixed-share
        /// total and slot 3 is the residue share. Slot 4 is the radd or awl fraction, slot 5 the
        /// amount and slot 6 the base parts. Rows are written back in place, and culculateUsl
        /// replaces each one with a nine-slot copy.
        /// </summary>
        private System.Collections.ArrayList entitledPeople;
        private string tarekaValue;
        /// <summary>
        /// One row per heir group with heirs and per extra heir, made by prepareResultTables.
        /// </summary>
        private System.Collections.Generic.List<string[]> resultTable;
        /// <summary>
        /// Stores references to the caller's table and list rather than copies, so every change
        /// Solve makes is visible to the caller. The Mazhab value is kept as an int because Solve
        /// compares it with 0.
        /// </summary>
        public NonZaweeArhamProblem(string[,] inputWarathahTable, System.Collections.ArrayList inputBentEbn, Mazhab inputMazhabIndex, string inputTarekaValue)
        {
            // The same array object goes to every case type in Solve, which is how their work and
            // the later totals meet.
            this.warathahTable = inputWarathahTable;
            this.entitledPeople = inputBentEbn;
            this.mazhabIndex = (int)inputMazhabIndex;
            this.tarekaValue = inputTarekaValue;
            ArcBaqiHTML = new System.Collections.Generic.List<string[]>();

            strZaweeNatesReason = new System.Collections.Generic.List<string>();
            strAsabahNatesReason = new System.Collections.Generic.List<string>();
        }
        public void Solve()
        {
            // Awares becomes true only when at least one of rows 14 to 17 has a nonzero number in
            // column 1 and row 7 also has one. When it is true, the residue cases below are
            // skipped unless mazhabIndex is 0, and applyAwaresRules runs after the loop.
            // Int16.Parse throws on text that is not a number or is outside -32768..32767.
            bool Awares = false;
            int siblingsCount = Int16.Parse(warathahTable[WarathahTable.PaternalBrothers, 1]) + Int16.Parse(warathahTable[WarathahTable.FullBrothers, 1])
                + Int16.Parse(warathahTable[WarathahTable.PaternalSisters, 1]) + Int16.Parse(warathahTable[WarathahTable.FullSisters, 1]);
            int grandFatherCount = Int16.Parse(warathahTable[WarathahTable.GrandFather, 1]);
            string PassedWarathah;
            if ((siblingsCount > 0) && (grandFatherCount > 0))
            {
                Awares = true;
            }
            // Visits every row whose column 1 differs from the base entry (lookup 38). The row key
            // in column 0 then chooses which case type to construct. The constructors get the
            // shared table, and some also get mazhabIndex or entitledPeople. A key that matches no
            // branch leaves the row unchanged.
            for (int wI = 0; wI < warathahTable.GetLength(0); wI++)
            {
                if (!warathahTable[wI, 1].Equals(StringTable.Lookup(38)))
                {
                    PassedWarathah = warathahTable[wI, 0];
                    if (PassedWarathah == StringTable.Lookup(38368))
                    {
                        // Grand Mother
                        new GrandMotherCase.GrandMotherProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38378))
                    {
                        // Paternal Grand Mother
                        new PaternalGrandMotherCase.PaternalGrandMotherProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(11358))
                    {
                        // Daughter
                        new DaughterCase.DaughterProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38408))
                    {
                        // Son's Daughter
                        new SonDaughterCase.SonDaughterProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38572))
                    {
                        // Full Sister
                        new FullSisterCase.FullSisterProblem(warathahTable, mazhabIndex);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38588))
                    {
                        // Paternal Sister
                        new PaternalSisterCase.PaternalSisterProblem(warathahTable, mazhabIndex);
                    }
                    else if (PassedWarathah == StringTable.Lookup(11348))
                    {
                        // Full Brother
                        new FullBrotherCase.FullBrotherProblem(warathahTable, entitledPeople);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38390))
                    {
                        // Paternal Brother
                        new PaternalBrotherCase.PaternalBrotherProblem(warathahTable, entitledPeople);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38432))
                    {
                        // Mother's Sister
                        new MotherSisterCase.MotherSisterProblem(warathahTable, mazhabIndex);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38550))
                    {
                        // Mother's Brother
                        new MotherBrotherCase.MotherBrotherProblem(warathahTable, mazhabIndex);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38416))
                    {
                        // Daughter of Brother
                        new BrotherDaughterCase.BrotherDaughterProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38606))
                    {
                        // In this branch and the four that follow, the case type runs only when
                        // Awares is false or mazhabIndex is 0. The other school indexes therefore
                        // leave these heirs to the rules applied after the loop.
                        if (!Awares || mazhabIndex == 0)
                        {
                            new AsabahHeirCase.AsabahHeirProblem(warathahTable, mazhabIndex);
                        }
                    }
                    else if (PassedWarathah == StringTable.Lookup(38624))
                    {
                        if (!Awares || mazhabIndex == 0)
                        {
                            new AsabahHeir2Case.AsabahHeir2Problem(warathahTable, mazhabIndex);
                        }
                    }
                    else if (PassedWarathah == StringTable.Lookup(38646))
                    {
                        // Nephew (from Brotherhood) and his son
                        if (!Awares || mazhabIndex == 0)
                        {
                            new NephewCase.NephewProblem(warathahTable, mazhabIndex);
                        }
                    }
                    else if (PassedWarathah == StringTable.Lookup(38662))
                    {
                        // Uncle (FBrother) and his son
                        if (!Awares || mazhabIndex == 0)
                        {
                            new FatherBrotherCase.FatherBrotherProblem(warathahTable, mazhabIndex);
                        }
                    }
                    else if (PassedWarathah == StringTable.Lookup(38424))
                    {
                        // Paternal Uncle and his son
                        if (!Awares || mazhabIndex == 0)
                        {
                            new PaternalUncleCase.PaternalUncleProblem(warathahTable, mazhabIndex);
                        }
                    }
                    else if (PassedWarathah == StringTable.Lookup(38680))
                    {
                        // Paternal Uncle (FFBrothers)'s Son
                        new PaternalUnclesSonCase.PaternalUnclesSonProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38706))
                    {
                        // Paternal Uncle (FFBrothers)'s Son 2
                        new PaternalUnclesSon2Case.PaternalUnclesSon2Problem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38730))
                    {
                        // Paternal Cousin
                        new PaternalCousinCase.PaternalCousinProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38748))
                    {
                        // Paternal Cousin2
                        new PaternalCousin2Case.PaternalCousin2Problem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38764))
                    {
                        // remaining Problems
                        new RemainingCases.RemainingCasesProblem(warathahTable);
                    }
                    else if (PassedWarathah == StringTable.Lookup(38790))
                    {
                        // reply
                        new ReplyCase.ReplyProblem(warathahTable);
                    }
                }
            }

            // Runs after every case type has written its rows, so it sees the table in its final
            // per-heir state.
            if (Awares)
            {
                applyAwaresRules();
            }
            // Must come first: it sets foroodSumFraction, baqi and the awl, radd and residue flags
            // that decide the branch below and the formulas in culculateUsl. Awl is checked before
            // radd, so only one adjustment ever runs.
            calculateForoodSum();
            if (bAwllFlag)
                calculateAwlFraction();
            else if (bAddFlag)
                calculateRaddMatah();
            // Reads column 8 under awl or column 5 under radd, so it has to follow the adjustment
            // step above. The explanation tables are then built from the final values.
            culculateUsl();
            prepareBaqiHTMLtable();
            prepareProblemDetails();
            prepareNatesReasons();
            prepareResultTables();
        }

        /// <summary>
        /// The grandfather with brothers and sisters (row 7 with rows 14-17) outside the Hanafy
        /// school, where the case classes already let him exclude them. A father or a son's line
        /// male leaves the siblings out and the grandfather as the case classes would set him.
        /// Otherwise the grandfather takes the best of sharing with the siblings as a brother
        /// (the paternal ones counted against him), a third of what the fixed shares leave (a third
        /// of the estate when there are none) and a sixth of the estate; the full siblings, or with
        /// none the paternal ones, take the rest of the residue, a male twice a female.
        /// </summary>
        private void applyAwaresRules()
        {
            if (mazhabIndex == 0 || Int16.Parse(warathahTable[WarathahTable.Father, 1]) > 0)
                return;
            if (Int16.Parse(warathahTable[WarathahTable.Sons, 1]) > 0)
            {
                new PaternalUncleCase.PaternalUncleProblem(warathahTable, mazhabIndex);
                return;
            }
            int fullBrothers = Int16.Parse(warathahTable[WarathahTable.FullBrothers, 1]), fullSisters = Int16.Parse(warathahTable[WarathahTable.FullSisters, 1]);
            int paternalBrothers = Int16.Parse(warathahTable[WarathahTable.PaternalBrothers, 1]), paternalSisters = Int16.Parse(warathahTable[WarathahTable.PaternalSisters, 1]);
            int units = 2 + 2 * (fullBrothers + paternalBrothers) + fullSisters + paternalSisters;

            string fixedShares = StringTable.Lookup(38);
            for (int r = 0; r < warathahTable.GetLength(0); r++)
                if (r != WarathahTable.GrandFather && (r < WarathahTable.FullBrothers || r > WarathahTable.PaternalSisters))
                    fixedShares = FractionOp.Add(fixedShares, warathahTable[r, 3]);
            string rest = FractionOp.Subtract(StringTable.Lookup(54), fixedShares);
            string sharing = FractionOp.Multiply(rest, 2 + StringTable.Lookup(146) + units);
            string third = FractionOp.Multiply(rest, 1 + StringTable.Lookup(146) + 3);
            string sixth = fixedShares.Equals(StringTable.Lookup(38)) ? third : 1 + StringTable.Lookup(146) + 6;
            int best = retrieveAsabatCaseDetail(sharing, third, sixth);

            bool full = fullBrothers + fullSisters > 0;
            int brothers = full ? fullBrothers : paternalBrothers, sisters = full ? fullSisters : paternalSisters;
            string siblingsPart = StringTable.Lookup(54);
            if (best == 0 || best == 3 || best == 4 || best == 6)
            {
                warathahTable[WarathahTable.GrandFather, 4] = 2 + StringTable.Lookup(146) + units;
                siblingsPart = (units - 2) + StringTable.Lookup(146) + units;
            }
            else
            {
                warathahTable[WarathahTable.GrandFather, 3] = (best == 2) ? sixth : third;
            }
            int siblingsUnits = 2 * brothers + sisters;
            warathahTable[full ? WarathahTable.FullBrothers : WarathahTable.PaternalBrothers, 4] = brothers == 0 ? StringTable.Lookup(38) : FractionOp.Multiply(siblingsPart, 2 * brothers + StringTable.Lookup(146) + siblingsUnits);
            warathahTable[full ? WarathahTable.FullSisters : WarathahTable.PaternalSisters, 4] = sisters == 0 ? StringTable.Lookup(38) : FractionOp.Multiply(siblingsPart, sisters + StringTable.Lookup(146) + siblingsUnits);
        }

        /// <summary>
        /// Adds the problem's totals to the residue explanation rows: the fixed shares, the residue,
        /// and the base before and after awl.
        /// </summary>
        private void prepareProblemDetails()
        {
            ArcBaqiHTML.Add(new string[] { foroodSumFraction, baqiFraction, iUslBeforeAwll.ToString(), iUsl.ToString() });
        }

        /// <summary>
        /// Builds one result row per heir group that has heirs: its key, count, amount, parts of the
        /// base and the reason text. A fixed share takes the fixed-share reason and a residue share
        /// the residue reason, each chosen by the group's place among the rows of its kind.
        /// </summary>
        private void prepareResultTables()
        {
            resultTable = new System.Collections.Generic.List<string[]>();
            int zaweeIndex = 0, asabahIndex = 0;
            for (int r = 0; r < warathahTable.GetLength(0); r++)
            {
                if (warathahTable[r, 1].Equals(StringTable.Lookup(38)))
                    continue;
                string reason = "";
                if (!warathahTable[r, 3].Equals(StringTable.Lookup(38)))
                    reason += generateZaweePowerHTML_row_index(zaweeIndex++ % strZaweeNatesReason.Count);
                if (!warathahTable[r, 4].Equals(StringTable.Lookup(38)))
                    reason += generateAsabahPowerHTML_row_index(asabahIndex++ % strAsabahNatesReason.Count);
                resultTable.Add(new string[] { warathahTable[r, 0], warathahTable[r, 1], warathahTable[r, 6], warathahTable[r, 7], reason });
            }
            foreach (string[] bent in entitledPeople)
                resultTable.Add(new string[] { bent[0], StringTable.Lookup(54), bent[5], bent[6], generateAsabahPowerHTML_row_index(0) });
        }

        /// <summary>
        /// Spreads a surplus over the fixed-share heirs in proportion to their shares. The shares
        /// of rows 0 and 1 are taken out of the total, and each remaining share is multiplied by
        /// the inverse of what is left. For example, if rows 2 and later hold 1/2 and 1/6, the rest
        /// totals 2/3 and the inverse is 3/2, so their ratios become 3/4 and 1/4, which add up to
        /// one.
        /// </summary>
        private void calculateRaddMatah()
        {
            int Start, End;

            string Fraction = StringTable.Lookup(38);
            string Inverse = StringTable.Lookup(38);
            int FirstNumber = 0, SecondNoumber = 0;
            string[] bent;
            // bBaqiFlag is true only when calculateForoodSum found a residue that neither equals
            // the base entry nor carries the lookup-1938 text.
            if (bBaqiFlag)
            {
                Fraction = FractionOp.Subtract(foroodSumFraction, warathahTable[0, 3]);
                Fraction = FractionOp.Subtract(Fraction, warathahTable[1, 3]);
                // When nothing is left after removing rows 0 and 1, no ratio can be inverted.
                // Instead, the lookup-54 entry goes into column 5 of row 0 or row 1, chosen by
                // their column 1 values.
                if (Fraction.Equals(StringTable.Lookup(38)))
                {
                    if (warathahTable[0, 1].Equals(StringTable.Lookup(54)))
                    {
                        warathahTable[0, 5] = StringTable.Lookup(54);
                    }
                    else if (!warathahTable[1, 1].Equals(StringTable.Lookup(38)))
                    {
                        warathahTable[1, 5] = StringTable.Lookup(54);
                    }
                }
                else
                {
                    // Splits at '/' into numerator and denominator and then swaps them with the
                    // lookup-146 separator between. Int16.Parse limits both numbers to 32767.
                    End = Fraction.IndexOf('/');
                    FirstNumber = Int16.Parse(Fraction.Substring(0, End));
                    SecondNoumber = Int16.Parse(Fraction.Substring(End + 1));
                    Inverse = SecondNoumber.ToString() + StringTable.Lookup(146) + FirstNumber.ToString();

                    // Starts at row 2, so rows 0 and 1 keep whatever column 5 holds from the
                    // branch above or from earlier code.
                    for (Start = 2; Start < warathahTable.GetLength(0); Start++)
                    {
                        warathahTable[Start, 5] = FractionOp.Multiply(warathahTable[Start, 3], Inverse);
                    }

                    // The extra heirs get the same ratio in slot 4, taken from their fixed share
                    // in slot 2.
                    for (int bI = 0; bI < entitledPeople.Count; bI++)
                    {
                        bent = (string[])entitledPeople[bI];
                        bent[4] = FractionOp.Multiply(bent[2], Inverse);
                        entitledPeople[bI] = bent;
                    }
                }

            }
        }

        /// <summary>
        /// Shrinks every fixed share by the inverse of the fixed-share total, so that the adjusted
        /// shares fill exactly one estate. For example, a total of 7/6 gives P2 = 6/7, so shares of
        /// 1/2, 1/2 and 1/6 become 3/7, 3/7 and 1/7.
        /// </summary>
        private void calculateAwlFraction()
        {
            int Start, End;
            int new_numerator, new_denominator;

            string P2 = StringTable.Lookup(38);
            string[] bent;
            if (bAwllFlag)
            {
                // When the total has no separator, it is a single number, and the lookup-2240 text
                // is put in front of it instead of swapping numerator and denominator.
                if (foroodSumFraction.Contains(StringTable.Lookup(146)))
                {
                    End = foroodSumFraction.IndexOf('/');
                    new_numerator = Int16.Parse(foroodSumFraction.Substring(0, End));
                    new_denominator = Int16.Parse(foroodSumFraction.Substring(End + 1));
                    P2 = new_denominator.ToString() + StringTable.Lookup(146) + new_numerator.ToString();
                }
                else
                {
                    P2 = StringTable.Lookup(2240) + foroodSumFraction;
                }

                // Every row is adjusted, rows 0 and 1 included, and the result goes to column 8,
                // leaving column 3 unchanged for the pre-awl base.
                for (Start = 0; Start < warathahTable.GetLength(0); Start++)
                {
                    warathahTable[Start, 8] = FractionOp.Multiply(warathahTable[Start, 3], P2);
                }
                for (int bI = 0; bI < entitledPeople.Count; bI++)
                {
                    bent = (string[])entitledPeople[bI];
                    bent[4] = FractionOp.Multiply(bent[2], P2);
                    entitledPeople[bI] = bent;
                }
            }
        }
        /// <summary>
        /// Orders three fractions a, b and c by subtraction. Each difference falls into one of
        /// three classes: equal to the base entry, containing the lookup-1938 text, or neither. If
        /// a−b is neither, a−c gives 0, 4 or 2. If a−b equals the base entry, b−c gives 3, 6 or 2.
        /// Otherwise b−c gives 1, 5 or 2. Each triple is listed in the order neither, equal,
        /// marked.
        /// </summary>
        private int retrieveAsabatCaseDetail(string a, string b, string c)
        {
            string szDifferce;

            szDifferce = FractionOp.Subtract(a, b);
            if (!(szDifferce.Contains(StringTable.Lookup(1938)) || szDifferce.Equals(StringTable.Lookup(38))))
            {
                szDifferce = FractionOp.Subtract(a, c);
                if (!(szDifferce.Contains(StringTable.Lookup(1938)) || szDifferce.Equals(StringTable.Lookup(38))))
                {
                    return 0;
                }
                else if (szDifferce.Equals(StringTable.Lookup(38)))
                {
                    return 4;
                }
                else
                {
                    return 2;
                }

            }
            else if (szDifferce.Equals(StringTable.Lookup(38)))
            {
                szDifferce = FractionOp.Subtract(b, c);
                if (!(szDifferce.Contains(StringTable.Lookup(1938)) || szDifferce.Equals(StringTable.Lookup(38))))
                {
                    return 3;
                }
                else if (szDifferce.Equals(StringTable.Lookup(38)))
                {
                    return 6;
                }
                else
                {
                    return 2;
                }
            }

            szDifferce = FractionOp.Subtract(b, c);
            if (!(szDifferce.Contains(StringTable.Lookup(1938)) || szDifferce.Equals(StringTable.Lookup(38))))
            {
                return 1;
            }

            else if (szDifferce.Equals(StringTable.Lookup(38)))
            {
                return 5;
            }

            return 2;
        }

        /// <summary>
        /// Turns shares into estate amounts (column 6 and slot 5) and then into whole parts of a
        /// common base (column 7 and slot 6). The formula for the amounts depends on the flag set
        /// earlier. With awl, the adjusted share times the estate. With radd, the fixed share times
        /// the estate plus the residue times the radd ratio. Otherwise, the fixed share times the
        /// estate plus the residue times the column 4 share.
        /// </summary>
        private void culculateUsl()
        {
            string UslSum = StringTable.Lookup(38);
            long Lcm = 1L;
            iUslBeforeAwll = 1L;
            long Denominator;
            int Slash;
            string Share;
            string[] bent;
            string[] copy;
            // The branches test the same flags in the same order as Solve, so each uses the column
            // that step filled.
            if (bAwllFlag)
            {
                for (int r = 0; r < warathahTable.GetLength(0); r++)
                {
                    warathahTable[r, 6] = FractionOp.Multiply(tarekaValue, warathahTable[r, 8]);
                }
                for (int bI = 0; bI < entitledPeople.Count; bI++)
                {
                    bent = (string[])entitledPeople[bI];
                    bent[5] = FractionOp.Multiply(tarekaValue, bent[4]);
                    entitledPeople[bI] = bent;
                }
            }
            else if (bAddFlag)
            {
                for (int r = 0; r < warathahTable.GetLength(0); r++)
                {
                    warathahTable[r, 6] = FractionOp.Add(FractionOp.Multiply(tarekaValue, warathahTable[r, 3]), FractionOp.Multiply(baqi, warathahTable[r, 5]));
                }
                for (int bI = 0; bI < entitledPeople.Count; bI++)
                {
                    bent = (string[])entitledPeople[bI];
                    bent[5] = FractionOp.Add(FractionOp.Multiply(tarekaValue, bent[2]), FractionOp.Multiply(baqi, bent[4]));
                    entitledPeople[bI] = bent;
                }
            }
            else
            {
                for (int r = 0; r < warathahTable.GetLength(0); r++)
                {
                    warathahTable[r, 6] = FractionOp.Add(FractionOp.Multiply(tarekaValue, warathahTable[r, 3]), FractionOp.Multiply(baqi, warathahTable[r, 4]));
                }
                for (int bI = 0; bI < entitledPeople.Count; bI++)
                {
                    bent = (string[])entitledPeople[bI];
                    bent[5] = FractionOp.Add(FractionOp.Multiply(tarekaValue, bent[2]), FractionOp.Multiply(baqi, bent[3]));
                    entitledPeople[bI] = bent;
                }
            }

            // The base is the LCM of the denominators of each amount divided by the estate. For
            // example, shares of 1/2, 1/3 and 1/6 give LCM 6. Rows whose amount equals the base
            // entry are skipped, so their denominators do not widen the base.
            for (int r = 0; r < warathahTable.GetLength(0); r++)
            {
                if (!warathahTable[r, 6].Equals(StringTable.Lookup(38)))
                {
                    Share = FractionOp.Divide(warathahTable[r, 6], tarekaValue);
                    Slash = Share.IndexOf('/');
                    Denominator = long.Parse(Share.Substring(Slash + 1));
                    Lcm = FractionOp.CalculateLCM(Lcm, Denominator);
                    Slash = warathahTable[r, 3].IndexOf('/');
                    // Under awl, the base before awl comes from the unadjusted column 3 shares. In
                    // the 7/6 example, LCM(2, 2, 6) is 6, while the awl base is 7.
                    if (bAwllFlag)
                        iUslBeforeAwll = FractionOp.CalculateLCM(iUslBeforeAwll, long.Parse(warathahTable[r, 3].Substring(Slash + 1)));
                }
            }
            for (int bI = 0; bI < entitledPeople.Count; bI++)
            {
                bent = (string[])entitledPeople[bI];
                // Extra heirs count toward the LCM only when their amount contains the lookup-146
                // separator.
                if (bent[5].Contains(StringTable.Lookup(146)))
                {
                    Share = FractionOp.Divide(bent[5], tarekaValue);
                    Slash = Share.IndexOf('/');
                    Denominator = long.Parse(Share.Substring(Slash + 1));
                    Lcm = FractionOp.CalculateLCM(Lcm, Denominator);
                    Slash = bent[2].IndexOf('/');
                    if (bAwllFlag)
                        iUslBeforeAwll = FractionOp.CalculateLCM(iUslBeforeAwll, long.Parse(bent[2].Substring(Slash + 1)));
                }
            }

            // Each share times the LCM gives its whole number of parts; in the 1/2, 1/3, 1/6
            // example these are 3, 2 and 1, and UslSum reaches 6.
            for (int r = 0; r < warathahTable.GetLength(0); r++)
            {
                warathahTable[r, 7] = FractionOp.Multiply(FractionOp.Divide(warathahTable[r, 6], tarekaValue), Lcm.ToString());
                UslSum = FractionOp.Add(UslSum, warathahTable[r, 7]);
            }
            for (int bI = 0; bI < entitledPeople.Count; bI++)
            {
                // The copy widens each extra-heir row to nine slots so that slot 6 exists, and the
                // copy replaces the original in the list.
                copy = new string[9];
                bent = (string[])entitledPeople[bI];
                for (int k = 0; k < bent.Length; k++)
                {
                    copy[k] = bent[k];
                }
                copy[6] = FractionOp.Multiply(FractionOp.Divide(copy[5], tarekaValue), Lcm.ToString());
                UslSum = FractionOp.Add(UslSum, copy[6]);
                entitledPeople[bI] = copy;
            }

            // UslSum must come out as a plain whole number, because long.Parse throws on fraction
            // text.
            iUsl = long.Parse(UslSum);
            if (!bAwllFlag)
            {
                iUslBeforeAwll = iUsl;
            }
        }

        /// <summary>
        /// Adds every column 3 share and every extra heir's slot 2 into foroodSumFraction, then
        /// subtracts the total from the lookup-54 entry to get the residue. A difference equal to
        /// the base entry means no residue. One carrying the lookup-1938 text sets the awl flag.
        /// Any other result sets the residue flag.
        /// </summary>
        private void calculateForoodSum()
        {
            string[] bent;
            foroodSumFraction = StringTable.Lookup(38);
            for (int r = 0; r < warathahTable.GetLength(0); r++)
            {
                foroodSumFraction = FractionOp.Add(warathahTable[r, 3], foroodSumFraction);
                // Any residue share in column 4 that differs from the base entry marks residue
                // heirs, and that later blocks radd.
                if (!warathahTable[r, 4].Equals(StringTable.Lookup(38)))
                {
                    Asabat = true;
                }
            }
            for (int bI = 0; bI < entitledPeople.Count; bI++)
            {
                bent = (string[])entitledPeople[bI];
                foroodSumFraction = FractionOp.Add(foroodSumFraction, bent[2]);
            }

            foroodSum = FractionOp.Multiply(foroodSumFraction, tarekaValue);
            if (!foroodSumFraction.Equals(StringTable.Lookup(38)))
                bForoodFlag = true;

            baqiFraction = FractionOp.Subtract(StringTable.Lookup(54), foroodSumFraction);
            if (baqiFraction.Equals(StringTable.Lookup(38)))
            {
                bBaqiFlag = false;
            }
            else if (baqiFraction.Contains(StringTable.Lookup(1938)))
            {
                bAwllFlag = true;
                bBaqiFlag = false;
            }
            else
            {
                bBaqiFlag = true;
            }

            baqi = FractionOp.Multiply(baqiFraction, tarekaValue);
            // Radd applies only with no residue heirs and a residue that is neither the base entry
            // nor marked with the lookup-1938 text, so it cannot be set together with awl.
            if (!Asabat)
            {
                if (!baqiFraction.Equals(StringTable.Lookup(38)) && !baqiFraction.Contains(StringTable.Lookup(1938)))
                    bAddFlag = true;
            }
        }

        /// <summary>
        /// Fills ArcBaqiHTML with text rows, one row per array of StringTable ids, in the listed
        /// order. Rows differ in length and some ids repeat within a row. Each call appends again,
        /// so it must run once per instance.
        /// </summary>
        private void prepareBaqiHTMLtable()
        {
            Func<int[], string[]> row = ids => Array.ConvertAll(ids, id => StringTable.Lookup(id));

            ArcBaqiHTML.Add(row(new[] { 59374, 59438 }));
            ArcBaqiHTML.Add(row(new[] { 59510, 59574, 59678, 59790, 59900, 59972, 60084, 60204 }));
            ArcBaqiHTML.Add(row(new[] { 60322, 60414, 60566, 60722, 60876, 61004, 61182, 61364, 61544, 61680, 61866, 62056, 62244, 62380, 62566, 62756, 62944, 63138, 63356, 63654, 63972, 64370, 64768 }));
            ArcBaqiHTML.Add(row(new[] { 65246, 65426, 65610, 65794, 66002, 66214, 66426, 66642, 66862, 67082, 67296, 67514, 67732, 67828, 67946, 68070 }));
            ArcBaqiHTML.Add(row(new[] { 68192, 68340, 68532, 68680, 68890, 69118, 69404, 69618, 69876, 70050, 70298, 70664, 71082, 71508, 72020, 72500, 73156, 73898, 74610, 75320, 76116, 76880, 77456, 78118 }));
            ArcBaqiHTML.Add(row(new[] { 78748, 78822, 78972, 79078, 79206, 79338, 79468 }));
            ArcBaqiHTML.Add(row(new[] { 79604, 79668, 79722, 79804, 79928, 80054, 80184, 80312 }));
            ArcBaqiHTML.Add(row(new[] { 78748, 78822, 79468, 16648, 80450, 80484, 80724, 80752, 80828, 80942, 81100, 81262, 81456, 81726, 81832 }));
            ArcBaqiHTML.Add(row(new[] { 81946, 81980, 82054, 82136, 82214, 82306, 82404, 16674, 82498, 82602, 82714 }));
            ArcBaqiHTML.Add(row(new[] { 81946, 82822, 81980, 82894, 82054, 82996, 16674, 16630, 83106, 83184, 83272, 16602, 83352, 82306, 83440 }));
            ArcBaqiHTML.Add(row(new[] { 81946, 82822, 81980, 82894, 82054, 82996, 16674, 16630, 17620, 83106, 83184, 83272, 16602, 17746, 83352, 82306, 83440, 83530 }));
            ArcBaqiHTML.Add(row(new[] { 81946, 82822, 83642, 83730, 83846, 83946, 16674, 16630, 17620, 83106, 83184, 83272, 16602, 17746, 83352, 82306, 83440, 83530, 84074, 84198 }));
            ArcBaqiHTML.Add(row(new[] { 84294, 84512, 80450, 84650, 84668, 84690, 84712, 16630, 17620, 84770, 84782 }));
            ArcBaqiHTML.Add(row(new[] { 84794, 85012, 81946, 85150, 85170, 85194, 84712, 16630, 17620, 84770, 84782 }));
            ArcBaqiHTML.Add(row(new[] { 84294, 39312, 85216, 85234, 85288, 85364, 85364, 85364, 84650, 84668, 84690, 84770, 14464, 17620, 85516, 84782, 85558, 85646, 85646, 85646, 80724, 85810 }));
            ArcBaqiHTML.Add(row(new[] { 84794, 39664, 85860, 85878, 85938, 85938, 85938, 86114, 86114, 86114, 86268, 86396, 85150, 85170, 85194, 84770, 14464, 17620, 85516, 84782, 86506, 86578, 86578, 86578, 86766, 86766, 86766, 86932, 80724, 87074 }));
            ArcBaqiHTML.Add(row(new[] { 39312, 85216, 87344, 85288, 87396, 87396, 87396, 84650, 84668, 84690, 84770, 14464, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 85516, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 85558, 88444, 88604, 88604, 88768, 88886, 89076, 89076, 89270, 89396, 89594, 89594, 89796, 89920, 90116, 90116, 80724, 90316, 90358 }));
            ArcBaqiHTML.Add(row(new[] { 39664, 85860, 90422, 90478, 90478, 90478, 90652, 90722, 90722, 90722, 90876, 91030, 85150, 85170, 85194, 84770, 91188, 91234, 91250, 91280, 91320, 91356, 91484, 91626, 85516, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 86506, 91762, 91762, 91762, 91948, 91948, 91948, 92114, 92216, 92216, 92216, 92432, 92470, 92506, 92548, 92588, 92698, 92698, 92698, 92922, 93030, 93030, 93030, 80724, 87074, 90358 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 93336, 93336, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 94328, 94328, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 24060, 24150, 24244, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206, 94502, 94536, 94572 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 94610, 94610, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 24060, 24150, 24244, 24798, 24876, 24958, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206, 94502, 94536, 94572, 94778, 94806, 94836 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 94868, 94868, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 24060, 24150, 24244, 24798, 24876, 24958, 95034, 95066, 95106, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206, 94502, 94536, 94572, 94778, 94806, 94836, 95146, 95172, 95206 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 95240, 95240, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 24060, 24150, 24244, 24798, 24876, 24958, 95034, 95066, 95106, 95506, 95532, 95562, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206, 94502, 94536, 94572, 94778, 94806, 94836, 95146, 95172, 95206, 95594, 95614, 95638 }));
            ArcBaqiHTML.Add(row(new[] { 93252, 95664, 95664, 84650, 84668, 84690, 85516, 16630, 17620, 18984, 19066, 19154, 87544, 87674, 87818, 21342, 21408, 21478, 93512, 93634, 93766, 24060, 24150, 24244, 24798, 24876, 24958, 95034, 95066, 95106, 95506, 95532, 95562, 95926, 95966, 96016, 84770, 84782, 87956, 87982, 88018, 88050, 88174, 88312, 93894, 93914, 93940, 93964, 94080, 94206, 94502, 94536, 94572, 94778, 94806, 94836, 95146, 95172, 95206, 95594, 95614, 95638, 96068, 96102, 96146 }));
        }

        /// <summary>
        /// Replaces the two empty lists made in the constructor: twelve entries for fixed-share
        /// heirs and eight for residue heirs. The two row generators below index into them, so this
        /// has to run before they are used.
        /// </summary>
        private void prepareNatesReasons()
        {
            strZaweeNatesReason = new System.Collections.Generic.List<string>()
            {
                StringTable.Lookup(2248), StringTable.Lookup(2610), StringTable.Lookup(2966), StringTable.Lookup(3210),
                StringTable.Lookup(3674), StringTable.Lookup(3942), StringTable.Lookup(4130), StringTable.Lookup(4370),
                StringTable.Lookup(4822), StringTable.Lookup(5284), StringTable.Lookup(5508), StringTable.Lookup(5770)
            };
            strAsabahNatesReason = new System.Collections.Generic.List<string>()
            {
                StringTable.Lookup(96192), StringTable.Lookup(6332), StringTable.Lookup(7512), StringTable.Lookup(7876),
                StringTable.Lookup(8306), StringTable.Lookup(8648), StringTable.Lookup(8880), StringTable.Lookup(8992)
            };
        }

        /// <summary>
        /// Takes one fixed-share explanation entry and swaps two placeholder texts (lookups 10878
        /// and 10888) for lookups 10420 and 10720. It then appends the lookup-10900 text. Past the
        /// count check it returns an empty string.
        /// </summary>
        private string generateZaweePowerHTML_row_index(int index)
        {
            if (strZaweeNatesReason.Count > (index - 1))
            {
                string findA = StringTable.Lookup(10420);
                string replaceA = StringTable.Lookup(10720);
                string result = strZaweeNatesReason[index].Replace(StringTable.Lookup(10878), findA);
                result = result.Replace(StringTable.Lookup(10888), replaceA) + (StringTable.Lookup(10900));
                return result;

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Does the same for residue-heir entries, with its own placeholder and replacement lookups
        /// and the same closing text.
        /// </summary>
        private string generateAsabahPowerHTML_row_index(int index)
        {
            if (strAsabahNatesReason.Count > (index - 1))
            {
                string findA = StringTable.Lookup(96760);
                string replaceA = StringTable.Lookup(96918);
                string result = strAsabahNatesReason[index].Replace(StringTable.Lookup(11094), findA);
                result = result.Replace(StringTable.Lookup(11104), replaceA) + (StringTable.Lookup(10900));
                return result;

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// These accessors return state filled by Solve, so before Solve they give the field
        /// defaults: null strings, false flags and zero bases.
        /// </summary>
        public string GetBaqiValue()
        {
            return baqi;
        }

        public string GetBaqiFraction()
        {
            return baqiFraction;
        }

        public bool GetBaqiFlag()
        {
            return bBaqiFlag;
        }

        public string GetForoodSumValue()
        {
            return foroodSum;
        }

        public string GetForoodSumFraction()
        {
            return foroodSumFraction;
        }

        public bool GetForoodFlag()
        {
            return bForoodFlag;
        }

        public bool GetRaddFlag()
        {
            return bAddFlag;
        }

        public bool GetAwllFlag()
        {
            return bAwllFlag;
        }

        public bool GetAsabatFlag()
        {
            return Asabat;
        }

        public long GetUsl()
        {
            return iUsl;
            }

        /// <summary>
        /// Equals GetUsl unless the awl flag is set.
        /// </summary>
        public long GetUslBeforeAwll()
        {
            return iUslBeforeAwll;
        }

        /// <summary>
        /// Returns the int form of the Mazhab value given to the constructor.
        /// </summary>
        public int GetMazhabIndex()
        {
            return mazhabIndex;
        }
    }
}
