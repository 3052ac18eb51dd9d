/*
 * Exercises the inheritance core through its public entry points: string fraction arithmetic in
 * FractionOp and FractionNumber, the Relative kinship tree, single case rows run by
 * MawareethProblem.RunCase on a WarathahTable grid, and whole problems built with BuildTable or
 * solved with Solve. Kin chains new relatives under a parent, and Family flattens a tree back into
 * the list MawareethProblem takes. Case tests fill a grid through Table from compact
 * "row=count@depth" text, so each row's case runs without the full solver. Expected values are
 * exact reduced fractions compared as printed strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MawareethCalculations;
using Resources2;
using Xunit;
using T = MawareethCalculations.WarathahTable;

namespace Mawareeth.Tests
{
    // 004 calculation core: fractions, the kinship tree, the case classes and MawareethProblem.
    public class CalculationsTests
    {
        /// <summary>
        /// Builds one Relative per step of path, each under the previous one, and passes true only
        /// at the final index, so only the last node is alive and the ones above it are dead links;
        /// Kin(root, bent, ebn) yields a living grandson whose mother is dead. An empty path
        /// returns parent itself.
        /// </summary>
        static Relative Kin(Relative parent, params Relation[] path)
        {
            Relative q = parent;
            for (int i = 0; i < path.Length; i++)
                q = new Relative(q, path[i], i == path.Length - 1, "");
            return q;
        }

        // ---- FractionNumber / FractionOp ----

        [Theory]
        [InlineData("1/2", "1/3", "5/6", "1/6", "1/6", "3/2")]
        [InlineData("ÓÇÈ3/4", "1/4", "ÓÇÈ1/2", "ÓÇÈ1", "ÓÇÈ3/16", "ÓÇÈ3")]
        [InlineData("2", "4/6", "8/3", "4/3", "4/3", "3")]
        [InlineData("1/2", "1/2", "1", "0", "1/4", "1")]
        [InlineData("0", "ÓÇÈ2", "ÓÇÈ2", "2", "0", "0")]
        public void FractionOpArithmeticReducesAndRoundTripsSigns(string a, string b, string sum, string diff, string prod, string quot)
        {
            // Each row gives a and b, then the expected sum, difference, product and quotient,
            // printed in lowest terms; for "2" and "4/6" the 4/6 reduces to 2/3, giving 8/3, 4/3,
            // 4/3 and 3, and for two halves the difference prints as "0".
            Assert.Equal(sum, FractionOp.Add(a, b));
            Assert.Equal(diff, FractionOp.Subtract(a, b));
            Assert.Equal(prod, FractionOp.Multiply(a, b));
            Assert.Equal(quot, FractionOp.Divide(a, b));
            // Adding b back to a minus b must return the exact text of a, so each row's a is
            // already written in the form FractionOp prints.
            Assert.Equal(a, FractionOp.Add(FractionOp.Subtract(a, b), b));
        }

        [Fact]
        public void FractionNumberComparesParsesEstatesAndRejectsOtherText()
        {
            // The operators compare values, not text: 2/3 is about 0.667 against 0.6 for 3/5, and
            // 3/6 equals 1/2 after reduction.
            Assert.True(new FractionNumber("2/3") > new FractionNumber("3/5"));
            Assert.True(new FractionNumber("-1/2") < new FractionNumber(0));
            Assert.True(new FractionNumber("3/6") == new FractionNumber("1/2"));
            // A zero result carries no sign: it prints as 0 and equals zero.
            Assert.True(new FractionNumber(0) - new FractionNumber(0) == 0);
            Assert.Equal("3/4", FractionOp.Simplify("6/8"));
            // The estate text uses the current culture's group and decimal separators; under a
            // culture that writes "1,234.5" it parses to 1234.5, which prints as 2469/2.
            string estate = 1234.ToString("N0", CultureInfo.CurrentCulture) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
            Assert.Equal("2469/2", new FractionNumber(estate).ToString());
            // Text that is not a number and a zero denominator both throw a FormatException or a
            // type derived from it.
            Assert.ThrowsAny<FormatException>(() => new FractionNumber("half"));
            Assert.ThrowsAny<FormatException>(() => new FractionNumber("1/0"));
        }

        // ---- Relative tree ----

        [Fact]
        public void RelativeTreeNumbersLinksAndMeasuresEachRecord()
        {
            // IDs are handed out per tree in creation order and count the dead links Kin makes:
            // root 0, father 1, aunt 2, the akhLeOmm link 3 and niece 4, the bent link 5 and
            // grandson 6.
            var root = new Relative(null, Gender.Female);
            Relative father = Kin(root, Relation.abb);
            Relative aunt = Kin(father, Relation.okhtShaqeeqa);
            Relative niece = Kin(root, Relation.akhLeOmm, Relation.bent);
            Relative grandson = Kin(root, Relation.bent, Relation.ebn);
            Assert.Equal(new[] { 0, 1, 2, 4, 6 }, new[] { root.ID, father.ID, aunt.ID, niece.ID, grandson.ID });
            // ModloonBeh holds the nodes created directly under the root, and father appears there
            // exactly once.
            Assert.Same(father, root.ModloonBeh.Single(q => q.RelationWithModlaBeh == Relation.abb));
            Assert.Equal(new[] { 1, 3, 3, 2 }, new[] { father.Degree, aunt.Degree, niece.Degree, grandson.Degree });
            // ZaweeArhamType is fixed by each record's path: 2, 4, 3 and 1 for these four.
            Assert.Equal(new[] { 2, 4, 3, 1 }, new[] { father.ZaweeArhamType, aunt.ZaweeArhamType, niece.ZaweeArhamType, grandson.ZaweeArhamType });
            // GetRelationToOrigin walks up from the relative toward the root, so the niece's own
            // relation comes first and her parent's last.
            Assert.Equal(new[] { Relation.bent, Relation.akhLeOmm }, niece.GetRelationToOrigin().ToArray());
            Assert.Equal(Gender.Female, aunt.Gender);
            Assert.Equal("EbnBint il marhoom", grandson.DisplayName);
            Assert.True(aunt.IsShaqeeq() && niece.IsLeOmm() && !niece.IsLeAbb());
            Assert.Equal(RelationType.wareth, aunt.RelationType);
        }

        /// <summary>
        /// The tree refuses relatives it cannot hold: a second father or mother and a fifth wife
        /// under a male root, a second husband under a female root, and a spouse or parent placed
        /// under a child.
        /// </summary>
        [Fact]
        public void RelativeTreeRefusesSecondParentsAndSpousesAndFifthWife()
        {
            var root = new Relative("", Gender.Male);
            Kin(root, Relation.abb);
            Kin(root, Relation.omm);
            for (int i = 0; i < 4; i++)
                Kin(root, Relation.zawja);
            // Four wives were accepted above, so only this fifth one throws.
            Assert.ThrowsAny<Exception>(() => Kin(root, Relation.zawja));
            Assert.ThrowsAny<Exception>(() => Kin(root, Relation.abb));
            Assert.ThrowsAny<Exception>(() => Kin(root, Relation.omm));
            var wife = new Relative("", Gender.Female);
            Kin(wife, Relation.zawj);
            Assert.ThrowsAny<Exception>(() => Kin(wife, Relation.zawj));
            // Both paths end under a new son of the wife, one adding a wife and one a father
            // beneath him, and each call must throw.
            Assert.ThrowsAny<Exception>(() => Kin(wife, Relation.ebn, Relation.zawja));
            Assert.ThrowsAny<Exception>(() => Kin(wife, Relation.ebn, Relation.abb));
        }

        // ---- case classes ----

        // counts: "row=count" or "row=count@depth" pairs; the row's case runs alone; fard and taseeb as values.
        [Theory]
        [InlineData("0=1", 0, 0, "1/2", "0")]
        [InlineData("0=1 3=1", 0, 0, "1/4", "0")]
        [InlineData("1=2", 1, 0, "1/4", "0")]
        [InlineData("1=1 2=1@1", 1, 0, "1/8", "0")]
        [InlineData("3=1", 3, 0, "1/2", "0")]
        [InlineData("3=3", 3, 0, "2/3", "0")]
        [InlineData("3=1 2=1@1", 3, 0, "0", "0")]
        [InlineData("3=1 2=1@2", 3, 0, "1/2", "0")]
        [InlineData("4=2@2", 4, 0, "2/3", "0")]
        [InlineData("4=1@2 3=1", 4, 0, "1/6", "0")]
        [InlineData("4=1@3 2=1@2", 4, 0, "0", "0")]
        [InlineData("4=1@2 3=2", 4, 0, "0", "0")]
        [InlineData("5=1 2=1@1", 5, 0, "1/6", "0")]
        [InlineData("5=1 3=1", 5, 0, "1/6", "1")]
        [InlineData("5=1", 5, 0, "0", "1")]
        [InlineData("7=1 5=1", 7, 1, "0", "0")]
        [InlineData("7=1", 7, 1, "0", "1")]
        [InlineData("6=1 3=1", 6, 0, "1/6", "0")]
        [InlineData("6=1 12=1 17=1", 6, 0, "1/6", "0")]
        [InlineData("6=1 5=1 0=1", 6, 0, "1/6", "0")]
        [InlineData("6=1 5=1 1=1", 6, 0, "1/4", "0")]
        [InlineData("6=1 5=1", 6, 0, "1/3", "0")]
        [InlineData("8=1", 8, 0, "1/6", "0")]
        [InlineData("8=1 6=1", 8, 0, "0", "0")]
        [InlineData("8=1 9=1", 8, 0, "1/12", "0")]
        [InlineData("9=1 5=1", 9, 0, "0", "0")]
        [InlineData("9=1 5=1", 9, 3, "1/6", "0")]
        [InlineData("10=1", 10, 1, "0", "0")]
        [InlineData("10=1 7=1", 10, 2, "0", "0")]
        [InlineData("10=1 7=1", 10, 3, "1/6", "0")]
        [InlineData("12=1", 12, 0, "1/6", "0")]
        [InlineData("12=1 13=1", 12, 0, "1/6", "0")]
        [InlineData("12=1 3=1", 12, 0, "0", "0")]
        [InlineData("12=1 13=1 0=1 6=1 14=1", 12, 2, "1/9", "0")]
        [InlineData("14=1 13=2 0=1 6=1", 14, 1, "1/9", "0")]
        [InlineData("14=1 13=2 0=1 6=1", 14, 0, "0", "1")]
        [InlineData("14=2 15=1", 14, 0, "0", "4/5")]
        [InlineData("14=1 5=1", 14, 0, "0", "0")]
        [InlineData("15=2 14=1", 15, 0, "0", "1/2")]
        [InlineData("15=1 3=1", 15, 0, "0", "1")]
        [InlineData("15=1", 15, 0, "1/2", "0")]
        [InlineData("15=2", 15, 0, "2/3", "0")]
        [InlineData("16=1 17=1", 16, 0, "0", "2/3")]
        [InlineData("16=1 14=1", 16, 0, "0", "0")]
        [InlineData("16=1 15=1 3=1", 16, 0, "0", "0")]
        [InlineData("17=1 15=1", 17, 0, "1/6", "0")]
        [InlineData("17=1 15=2", 17, 0, "0", "0")]
        [InlineData("17=1 15=2 16=1", 17, 0, "0", "1/3")]
        [InlineData("17=1 3=1", 17, 0, "0", "1")]
        [InlineData("17=2", 17, 0, "2/3", "0")]
        [InlineData("18=2", 18, 0, "0", "1")]
        [InlineData("19=1 18=1", 19, 0, "0", "0")]
        [InlineData("20=1 15=1 4=1@2", 20, 0, "0", "0")]
        [InlineData("23=1 7=1", 23, 0, "0", "0")]
        public void CaseClassWritesItsRowsShares(string counts, int row, int mazhab, string fard, string taseeb)
        {
            // Table fills the grid, RunCase runs only the given row with an empty people list and
            // the mazhab number, and columns 3 and 4 must then hold the fixed share and the
            // residue: "0=1" alone gives row 0 a fixed 1/2, "0=1 3=1" lowers it to 1/4, and "9=1
            // 5=1" gives 0 with mazhab 0 but 1/6 with mazhab 3.
            string[,] t = Table(counts);
            MawareethProblem.RunCase(t, row, new ArrayList(), mazhab);
            // Both cells are read back through T.Value so the check is on the reduced fraction it
            // prints, not on the raw cell text.
            Assert.Equal(fard, T.Value(t[row, 3]).ToString());
            Assert.Equal(taseeb, T.Value(t[row, 4]).ToString());
        }

        /// <summary>
        /// Each space-separated entry is split on '=' and '@': the first part is the row, the
        /// second a count written into column 1 through T.CountText, and an optional third is
        /// copied into column 2 as text, so "2=1@1" gives row 2 a count of one and "1" in column 2.
        /// Rows not named keep what T.Create put there.
        /// </summary>
        static string[,] Table(string counts)
        {
            string[,] t = T.Create();
            foreach (string entry in counts.Split(' '))
            {
                string[] p = entry.Split('=', '@');
                int row = int.Parse(p[0]);
                t[row, 1] = T.CountText(int.Parse(p[1]));
                if (p.Length > 2)
                    t[row, 2] = p[2];
            }
            return t;
        }

        /// <summary>
        /// Runs the sons' row first and then, when it differs, the row under test, both into one
        /// people list; each female who joins the sons' line gets an entry there instead of a fixed
        /// share. With "2=2@1 3=1" the sons keep 4/5 and row 3's single female gets 1/5, so the
        /// sons' share plus each entry times the count comes to exactly 1.
        /// </summary>
        [Theory]
        [InlineData("2=2@1 3=1", 2, 3, "4/5")]
        [InlineData("4=2@2 2=1@2", 4, 4, "1/2")]
        [InlineData("4=1@2 3=2 2=1@3", 4, 4, "2/3")]
        public void FemalesWhoJoinTheSonsLineGoToEntitledPeople(string counts, int caseRow, int femaleRow, string sonsShare)
        {
            string[,] t = Table(counts);
            var people = new ArrayList();
            MawareethProblem.RunCase(t, T.Sons, people, 0);
            if (caseRow != T.Sons)
                MawareethProblem.RunCase(t, caseRow, people, 0);
            Assert.Equal(sonsShare, T.Value(t[T.Sons, 4]).ToString());
            Assert.Equal(T.Count(t, femaleRow), people.Count);
            // Each entry in people is a string array with its share text at index 3; the sum check
            // below multiplies the first one by the count, so all entries are taken to be equal.
            FractionNumber each = new FractionNumber(((string[])people[0])[3]);
            Assert.True(T.Value(t[T.Sons, 4]) + each * people.Count == 1);
            // The female's own row keeps a fixed share of 0 once she is counted in the sons' line.
            Assert.Equal("0", T.Value(t[femaleRow, 3]).ToString());
        }

        // ---- MawareethProblem ----

        [Fact]
        public void SolveSortsTheFamilyIntoTheHeirTable()
        {
            // Rows whose count cell still holds the text StringTable.Lookup(38) are treated as
            // empty, so the check below lists exactly the rows this family fills, in table order.
            var root = new Relative("", Gender.Male);
            Relative wife = Kin(root, Relation.zawja);
            Relative son = Kin(root, Relation.ebn);
            Relative grandson = Kin(son, Relation.ebn);
            Relative daughter = Kin(root, Relation.bent);
            Relative father = Kin(root, Relation.abb);
            Relative brother = Kin(root, Relation.akhShaqeeq);
            Relative uncle = Kin(father, Relation.akhLeAbb);
            Relative cousin = Kin(father, Relation.akhShaqeeq, Relation.ebn);
            // dead is a non-living daughter: she fills no row and is left out of AliveAqareb,
            // while her living son niece counts only as a distant relative.
            Relative dead = new Relative(root, Relation.bent, false, "");
            Relative niece = Kin(dead, Relation.ebn);
            var all = new List<Relative> { root, wife, son, grandson, daughter, father, brother, uncle, cousin, dead, niece };
            var problem = new MawareethProblem(all, root, Mazhab.Shafey, SubHanafyMazhab.AbouYousuf, "1200");

            string[,] t = problem.BuildTable();
            var counted = Enumerable.Range(0, T.Rows).Where(r => t[r, 1] != StringTable.Lookup(38)).ToArray();
            Assert.Equal(new[] { T.Wives, T.Sons, T.Daughters, T.Father, T.FullBrothers, T.PaternalUncles, T.FullCousins }, counted);
            // The sons' row holds the text for id 54 in its count cell and "1" in column 2, and
            // the grandson is blocked by exactly one relative, the son.
            Assert.Equal(StringTable.Lookup(54), t[T.Sons, 1]);
            Assert.Equal("1", t[T.Sons, 2]);
            Assert.Equal(son, grandson.Hajiboon.Single());
            Assert.True(niece.IsZaweeArham && !son.IsZaweeArham);
            Assert.DoesNotContain(dead, problem.AliveAqareb);
        }

        /// <summary>
        /// A son's daughter reaches the root through a dead son, and sister sits beside a brother
        /// under a dead son's son. After BuildTable she has no blockers; running the sons' row and
        /// then the sons' daughters' row with mazhab 2 leaves that row's fixed share at 1/2 and
        /// T.SonsUnits at 3.
        /// </summary>
        [Fact]
        public void ASonsDaughterBesideASonsLineMaleOfHerDepthSharesHisResidue()
        {
            var root = new Relative("", Gender.Male);
            Kin(root, Relation.ebn, Relation.bent);
            Relative sonsSon = new Relative(new Relative(root, Relation.ebn, false, ""), Relation.ebn, false, "");
            Kin(sonsSon, Relation.ebn);
            Relative sister = Kin(sonsSon, Relation.bent);
            // Family hands over every node of the tree, the dead links included.
            string[,] t = new MawareethProblem(Family(root), root, Mazhab.Shafey, SubHanafyMazhab.AbouYousuf, "1200").BuildTable();
            Assert.Empty(sister.Hajiboon);
            MawareethProblem.RunCase(t, T.Sons, new ArrayList(), 2);
            MawareethProblem.RunCase(t, T.SonsDaughters, new ArrayList(), 2);
            Assert.Equal("1/2", T.Value(t[T.SonsDaughters, 3]).ToString());
            Assert.Equal(3, T.SonsUnits(t));
        }

        /// <summary>
        /// Each row names a mazhab, the relatives placed one level under a female root and the
        /// expected special-problem name; a multi row also adds a father's father.
        /// </summary>
        [Theory]
        [InlineData(Mazhab.Hanafy, new[] { Relation.zawj, Relation.abb, Relation.omm }, "Al Omariyyatan", false)]
        [InlineData(Mazhab.Maleky, new[] { Relation.zawj, Relation.omm, Relation.akhLeOmm, Relation.okhtLeOmm, Relation.akhShaqeeq }, "Al Moshtaraka", false)]
        [InlineData(Mazhab.Hanbaly, new[] { Relation.zawj, Relation.akhShaqeeq, Relation.omm }, "", false)]
        [InlineData(Mazhab.Shafey, new[] { Relation.okhtLeAbb }, "", true)]
        public void SolveNamesSpecialProblemsBeforeTheOrdinarySolver(Mazhab mazhab, Relation[] heirs, string name, bool multi)
        {
            var root = new Relative("", Gender.Female);
            var all = new List<Relative> { root };
            all.AddRange(heirs.Select(r => Kin(root, r)));
            if (multi)
                all.Add(Kin(root, Relation.abb, Relation.abb));
            var problem = new MawareethProblem(all, root, mazhab, SubHanafyMazhab.AbouYousuf, "600");
            // Record.Exception swallows any throw from Solve, so only the recognition flags left
            // on the problem are checked, and IsSpecialProblem must be true exactly when a name is
            // expected.
            Record.Exception(() => problem.Solve());
            Assert.Equal(name, problem.SpecialProblemName);
            Assert.Equal(name != "", problem.IsSpecialProblem);
            Assert.Equal(multi, problem.IsMultiSolutionProblem);
        }

        /// <summary>
        /// Walks the tree breadth first: the loop rereads all.Count, so children appended in one
        /// pass are visited later, and the list ends up holding the root and every node below it,
        /// living or dead.
        /// </summary>
        static List<Relative> Family(Relative root)
        {
            var all = new List<Relative> { root };
            for (int i = 0; i < all.Count; i++)
                all.AddRange(all[i].ModloonBeh);
            return all;
        }

        /// <summary>
        /// Solves with an estate of 1200 and asserts a solved problem of distant relatives with
        /// neither awll nor radd, so each test using it must build a family that meets all four
        /// flags.
        /// </summary>
        static MawareethProblem Solve(Relative root, Mazhab mazhab, SubHanafyMazhab sub = SubHanafyMazhab.AbouYousuf)
        {
            var problem = new MawareethProblem(Family(root), root, mazhab, sub, "1200");
            problem.Solve();
            Assert.True(problem.IsSolved && problem.IsZaweeArhamProblem && !problem.IsAwll && !problem.IsRadd);
            return problem;
        }

        /// <summary>
        /// With one distant relative the whole 1200 goes to him: ratio 1, one share on a base of 1.
        /// </summary>
        [Fact]
        public void SingleDistantRelativeTakesTheWholeEstate()
        {
            var root = new Relative("", Gender.Male);
            Relative grandson = Kin(root, Relation.bent, Relation.ebn);
            MawareethProblem problem = Solve(root, Mazhab.Hanafy);
            Assert.Equal("1", grandson.TotalRatio.ToString());
            Assert.Equal(1200, grandson.ActualShare);
            Assert.Equal(1, grandson.Sahm);
            Assert.Equal(1, problem.GetUsl());
        }

        /// <summary>
        /// The wife takes 1/4 and the remaining 3/4 goes to the nearest class and degree: the
        /// daughter's son and daughter split it two to one as 1/2 and 1/4, so a base of 4 gives
        /// shares 1, 2 and 1 and the pair receives 900 of 1200. The deeper relative and the
        /// sister's son get 0, and the sister's son is marked blocked.
        /// </summary>
        [Fact]
        public void HanafyNearestClassAndDegreeExcludeTheOthersAndTheSpouseTakesHerFullShare()
        {
            var root = new Relative("", Gender.Male);
            Relative wife = Kin(root, Relation.zawja);
            Relative daughter = new Relative(root, Relation.bent, false, "");
            Relative grandson = Kin(daughter, Relation.ebn);
            Relative granddaughter = Kin(daughter, Relation.bent);
            Relative farther = Kin(root, Relation.bent, Relation.bent, Relation.ebn);
            Relative nephew = Kin(root, Relation.okhtShaqeeqa, Relation.ebn);
            MawareethProblem problem = Solve(root, Mazhab.Hanafy);
            Assert.Equal(new[] { "1/4", "1/2", "1/4", "0", "0" }, new[] { wife, grandson, granddaughter, farther, nephew }.Select(q => q.TotalRatio.ToString()));
            Assert.Equal(new long[] { 1, 2, 1, 0, 0 }, new[] { wife, grandson, granddaughter, farther, nephew }.Select(q => q.Sahm));
            Assert.Equal(4, problem.GetUsl());
            Assert.Equal(900, grandson.ActualShare + granddaughter.ActualShare, 6);
            Assert.True(nephew.IsMahjoob && !grandson.IsMahjoob);
            Assert.Equal("Sinf 1, daraja 2", problem.Analysis);
        }

        /// <summary>
        /// A daughter's daughter's son and a daughter's son's daughter: one sub-school divides by
        /// their own gender and the other by the gender along the line, so the 2/3 and 1/3 swap
        /// between them.
        /// </summary>
        [Theory]
        [InlineData(SubHanafyMazhab.AbouYousuf, "2/3", "1/3")]
        [InlineData(SubHanafyMazhab.MohammadEbnAlHasan, "1/3", "2/3")]
        public void HanafySubSchoolsCountOwnGendersOrTheLine(SubHanafyMazhab sub, string viaDaughter, string viaSon)
        {
            var root = new Relative("", Gender.Female);
            Relative daughtersSon = Kin(root, Relation.bent, Relation.bent, Relation.ebn);
            Relative sonsDaughter = Kin(root, Relation.bent, Relation.ebn, Relation.bent);
            Solve(root, Mazhab.Hanafy, sub);
            Assert.Equal(viaDaughter, daughtersSon.TotalRatio.ToString());
            Assert.Equal(viaSon, sonsDaughter.TotalRatio.ToString());
        }

        /// <summary>
        /// A brother's daughter and a full sister's son: with akhShaqeeq the two sub-schools swap
        /// 1/3 and 2/3, and with akhLeAbb in its place the niece gets 0 and the nephew the whole
        /// estate.
        /// </summary>
        [Theory]
        [InlineData(SubHanafyMazhab.AbouYousuf, Relation.akhShaqeeq, "1/3", "2/3")]
        [InlineData(SubHanafyMazhab.MohammadEbnAlHasan, Relation.akhShaqeeq, "2/3", "1/3")]
        [InlineData(SubHanafyMazhab.AbouYousuf, Relation.akhLeAbb, "0", "1")]
        public void HanafySiblingsChildrenGoByStrengthOrBySiblings(SubHanafyMazhab sub, Relation brother, string brothersDaughter, string sistersSon)
        {
            var root = new Relative("", Gender.Male);
            Relative niece = Kin(root, brother, Relation.bent);
            Relative nephew = Kin(root, Relation.okhtShaqeeqa, Relation.ebn);
            Solve(root, Mazhab.Hanafy, sub);
            Assert.Equal(brothersDaughter, niece.TotalRatio.ToString());
            Assert.Equal(sistersSon, nephew.TotalRatio.ToString());
        }

        /// <summary>
        /// The father's sister takes 2/3 and the mother's brother 1/3.
        /// </summary>
        [Fact]
        public void HanafyGivesTheFathersSideTwoThirdsOfTheGrandparentsDescendants()
        {
            var root = new Relative("", Gender.Male);
            Relative aunt = Kin(root, Relation.abb, Relation.okhtShaqeeqa);
            Relative maternalUncle = Kin(root, Relation.omm, Relation.akhLeAbb);
            Solve(root, Mazhab.Hanafy, SubHanafyMazhab.MohammadEbnAlHasan);
            Assert.Equal("2/3", aunt.TotalRatio.ToString());
            Assert.Equal("1/3", maternalUncle.TotalRatio.ToString());
        }

        /// <summary>
        /// Under Shafey the daughter's son and daughter share a 1/2 two to one as 1/3 and 1/6 and
        /// the sister's daughter takes the other 1/2; under Hanbaly the daughter's two children
        /// take 1/4 each. Daleel must begin with "Tanzil".
        /// </summary>
        [Theory]
        [InlineData(Mazhab.Shafey, "1/3", "1/6", "1/2")]
        [InlineData(Mazhab.Hanbaly, "1/4", "1/4", "1/2")]
        public void OtherSchoolsPutEachRelativeInTheHeirsPlace(Mazhab mazhab, string grandson, string granddaughter, string niece)
        {
            var root = new Relative("", Gender.Male);
            Relative daughter = new Relative(root, Relation.bent, false, "");
            Relative son = Kin(daughter, Relation.ebn);
            Relative girl = Kin(daughter, Relation.bent);
            Relative sistersDaughter = Kin(root, Relation.okhtShaqeeqa, Relation.bent);
            Solve(root, mazhab);
            Assert.Equal(new[] { grandson, granddaughter, niece }, new[] { son, girl, sistersDaughter }.Select(q => q.TotalRatio.ToString()));
            Assert.StartsWith("Tanzil", sistersDaughter.Daleel);
        }

        // Each path ends at a living relative, those above dead; the shares in path order, then the base.
        [Theory]
        [InlineData(Mazhab.Shafey, new[] { Relation.bent, Relation.ebn }, new[] { Relation.abb, Relation.okhtShaqeeqa }, new[] { Relation.okhtShaqeeqa, Relation.ebn }, "1/2 1/2 0", 2)]
        [InlineData(Mazhab.Maleky, new[] { Relation.ebn, Relation.bent, Relation.ebn }, new[] { Relation.ebn, Relation.ebn, Relation.bent, Relation.ebn }, null, "1 0", 1)]
        [InlineData(Mazhab.Shafey, new[] { Relation.abb, Relation.abb, Relation.okhtShaqeeqa }, new[] { Relation.okhtShaqeeqa, Relation.ebn }, null, "2/3 1/3", 3)]
        [InlineData(Mazhab.Shafey, new[] { Relation.omm, Relation.omm, Relation.akhShaqeeq }, new[] { Relation.abb, Relation.abb, Relation.omm, Relation.akhShaqeeq }, null, "1 0", 1)]
        [InlineData(Mazhab.Maleky, new[] { Relation.omm, Relation.omm, Relation.akhShaqeeq }, new[] { Relation.abb, Relation.omm, Relation.omm, Relation.akhShaqeeq }, null, "1 0", 1)]
        [InlineData(Mazhab.Maleky, new[] { Relation.abb, Relation.abb, Relation.omm, Relation.akhShaqeeq }, new[] { Relation.omm, Relation.akhShaqeeq }, null, "2/3 1/3", 3)]
        public void OtherSchoolsGiveEachPlaceWhatItsHeirWouldTake(Mazhab mazhab, Relation[] first, Relation[] second, Relation[] third, string shares, long usl)
        {
            // Kin runs once per non-null path, so relatives follows path order; for the first row
            // a daughter's son, a father's full sister and a full sister's son take 1/2, 1/2 and 0
            // on a base of 2. string.Join prints each TotalRatio through its ToString.
            var root = new Relative("", Gender.Male);
            List<Relative> relatives = new[] { first, second, third }.Where(p => p != null).Select(p => Kin(root, p)).ToList();
            Assert.Equal(usl, Solve(root, mazhab).GetUsl());
            Assert.Equal(shares, string.Join(" ", relatives.Select(q => q.TotalRatio)));
        }
    }
}
