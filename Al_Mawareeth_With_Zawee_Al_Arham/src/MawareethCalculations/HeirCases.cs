/*
 * The 22 case classes that NonZaweeArhamProblem.Solve constructs, one per row key. Each does its
 * whole job in its constructor: it reads the counts that decide its heirs' share from the shared
 * table and writes the fixed share (column 3) and residue share (column 4) of its row, or zero
 * when they are excluded. The English class names are older labels; the heir each class serves
 * follows the table layout (see WarathahTable), which agrees with the problem tab's placement of
 * each key. The two classes that receive entitledPeople add one row there for each daughter or
 * son's daughter who shares the residue with the sons' line.
 */
using MawareethCalculations;

namespace GrandMotherCase
{
    /// <summary>The husband: 1/2, or 1/4 beside descendants.</summary>
    public class GrandMotherProblem
    {
        public GrandMotherProblem(string[,] warathahTable)
        {
            WarathahTable.Put(warathahTable, WarathahTable.Husband, 1, WarathahTable.HasDescendants(warathahTable) ? 4 : 2);
        }
    }
}

namespace PaternalGrandMotherCase
{
    /// <summary>The wives together: 1/4, or 1/8 beside descendants.</summary>
    public class PaternalGrandMotherProblem
    {
        public PaternalGrandMotherProblem(string[,] warathahTable)
        {
            WarathahTable.Put(warathahTable, WarathahTable.Wives, 1, WarathahTable.HasDescendants(warathahTable) ? 8 : 4);
        }
    }
}

namespace FullBrotherCase
{
    /// <summary>The sons (or the nearest son's sons) with the son's daughters beside them: the residue, a male taking twice a female who joins them.</summary>
    public class FullBrotherProblem
    {
        public FullBrotherProblem(string[,] warathahTable, System.Collections.ArrayList entitledPeople)
        {
            WarathahTable.Residue(warathahTable, WarathahTable.Sons, 2 * WarathahTable.Count(warathahTable, WarathahTable.Sons) + WarathahTable.Count(warathahTable, WarathahTable.Sons, 9), WarathahTable.SonsUnits(warathahTable));
            WarathahTable.AddJoiningFemales(warathahTable, entitledPeople, WarathahTable.Daughters);
        }
    }
}

namespace DaughterCase
{
    /// <summary>The daughters: 1/2 or 2/3, or nothing here when they share the residue with sons.</summary>
    public class DaughterProblem
    {
        public DaughterProblem(string[,] warathahTable)
        {
            if (WarathahTable.JoinsSons(warathahTable, WarathahTable.Daughters))
                WarathahTable.Exclude(warathahTable, WarathahTable.Daughters);
            else
                WarathahTable.PutHalfOrTwoThirds(warathahTable, WarathahTable.Daughters);
        }
    }
}

namespace PaternalBrotherCase
{
    /// <summary>The son's daughters: residue with a son's son, 1/6 beside one daughter, 1/2 or 2/3 alone, else excluded.</summary>
    public class PaternalBrotherProblem
    {
        public PaternalBrotherProblem(string[,] warathahTable, System.Collections.ArrayList entitledPeople)
        {
            if (WarathahTable.JoinsSons(warathahTable, WarathahTable.SonsDaughters))
                WarathahTable.AddJoiningFemales(warathahTable, entitledPeople, WarathahTable.SonsDaughters);
            else if (WarathahTable.SonsDaughtersExcluded(warathahTable))
                WarathahTable.Exclude(warathahTable, WarathahTable.SonsDaughters);
            else if (WarathahTable.Count(warathahTable, WarathahTable.Daughters) == 1)
                WarathahTable.Put(warathahTable, WarathahTable.SonsDaughters, 1, 6);
            else
                WarathahTable.PutHalfOrTwoThirds(warathahTable, WarathahTable.SonsDaughters);
        }
    }
}

namespace SonDaughterCase
{
    /// <summary>The father: 1/6 beside a son, 1/6 and the residue beside daughters only, else the residue.</summary>
    public class SonDaughterProblem
    {
        public SonDaughterProblem(string[,] warathahTable)
        {
            WarathahTable.PutFatherLike(warathahTable, WarathahTable.Father);
        }
    }
}

namespace PaternalUncleCase
{
    /// <summary>The grandfather: nothing beside the father, else as the father.</summary>
    public class PaternalUncleProblem
    {
        public PaternalUncleProblem(string[,] warathahTable, int mazhabIndex)
        {
            if (WarathahTable.Count(warathahTable, WarathahTable.Father) > 0)
                WarathahTable.Exclude(warathahTable, WarathahTable.GrandFather);
            else
                WarathahTable.PutFatherLike(warathahTable, WarathahTable.GrandFather);
        }
    }
}

namespace BrotherDaughterCase
{
    /// <summary>The mother: 1/6 beside descendants or two siblings, a third of what the spouse leaves beside spouse and father, else 1/3.</summary>
    public class BrotherDaughterProblem
    {
        public BrotherDaughterProblem(string[,] warathahTable)
        {
            if (WarathahTable.HasDescendants(warathahTable) || WarathahTable.Sum(warathahTable, WarathahTable.UterineBrothers, WarathahTable.UterineSisters, WarathahTable.FullBrothers, WarathahTable.FullSisters, WarathahTable.PaternalBrothers, WarathahTable.PaternalSisters) >= 2)
                WarathahTable.Put(warathahTable, WarathahTable.Mother, 1, 6);
            else if (WarathahTable.Count(warathahTable, WarathahTable.Father) > 0 && WarathahTable.Count(warathahTable, WarathahTable.Husband) > 0)
                WarathahTable.Put(warathahTable, WarathahTable.Mother, 1, 6);
            else if (WarathahTable.Count(warathahTable, WarathahTable.Father) > 0 && WarathahTable.Count(warathahTable, WarathahTable.Wives) > 0)
                WarathahTable.Put(warathahTable, WarathahTable.Mother, 1, 4);
            else
                WarathahTable.Put(warathahTable, WarathahTable.Mother, 1, 3);
        }
    }
}

namespace MotherSisterCase
{
    /// <summary>The mother's mothers: their part of the grandmothers' 1/6.</summary>
    public class MotherSisterProblem
    {
        public MotherSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
            WarathahTable.PutGrandMother(warathahTable, WarathahTable.MaternalGrandMothers, mazhabIndex);
        }
    }
}

namespace MotherBrotherCase
{
    /// <summary>The grandmothers on the father's side (rows 9-11): their part of the grandmothers' 1/6.</summary>
    public class MotherBrotherProblem
    {
        public MotherBrotherProblem(string[,] warathahTable, int mazhabIndex)
        {
            for (int row = WarathahTable.FathersMothers; row <= WarathahTable.GrandFathersGrandMothers; row++)
                WarathahTable.PutGrandMother(warathahTable, row, mazhabIndex);
        }
    }
}

namespace FullSisterCase
{
    /// <summary>The uterine brothers: their heads' part of the uterine 1/6 or 1/3.</summary>
    public class FullSisterProblem
    {
        public FullSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
            WarathahTable.PutUterine(warathahTable, WarathahTable.UterineBrothers, mazhabIndex);
        }
    }
}

namespace PaternalSisterCase
{
    /// <summary>The uterine sisters: their heads' part of the uterine 1/6 or 1/3.</summary>
    public class PaternalSisterProblem
    {
        public PaternalSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
            WarathahTable.PutUterine(warathahTable, WarathahTable.UterineSisters, mazhabIndex);
        }
    }
}

namespace AsabahHeirCase
{
    /// <summary>The full brothers: the residue with the full sisters, or a share of the uterine third in the shared problem.</summary>
    public class AsabahHeirProblem
    {
        public AsabahHeirProblem(string[,] warathahTable, int mazhabIndex)
        {
            WarathahTable.PutFullSiblings(warathahTable, WarathahTable.FullBrothers, mazhabIndex);
        }
    }
}

namespace AsabahHeir2Case
{
    /// <summary>The full sisters: with brothers as they are, beside daughters the residue, else 1/2 or 2/3.</summary>
    public class AsabahHeir2Problem
    {
        public AsabahHeir2Problem(string[,] warathahTable, int mazhabIndex)
        {
            if (WarathahTable.Count(warathahTable, WarathahTable.FullBrothers) > 0 || WarathahTable.BlockedByMalesAbove(warathahTable))
                WarathahTable.PutFullSiblings(warathahTable, WarathahTable.FullSisters, mazhabIndex);
            else if (WarathahTable.HasFemaleDescendantsOnly(warathahTable))
                WarathahTable.Residue(warathahTable, WarathahTable.FullSisters, 1, 1);
            else
                WarathahTable.PutHalfOrTwoThirds(warathahTable, WarathahTable.FullSisters);
        }
    }
}

namespace NephewCase
{
    /// <summary>The paternal brothers: the residue with the paternal sisters unless a full brother or residuary full sister is there.</summary>
    public class NephewProblem
    {
        public NephewProblem(string[,] warathahTable, int mazhabIndex)
        {
            int brothers = WarathahTable.Count(warathahTable, WarathahTable.PaternalBrothers);
            if (WarathahTable.PaternalExcluded(warathahTable))
                WarathahTable.Exclude(warathahTable, WarathahTable.PaternalBrothers);
            else
                WarathahTable.Residue(warathahTable, WarathahTable.PaternalBrothers, 2 * brothers, 2 * brothers + WarathahTable.Count(warathahTable, WarathahTable.PaternalSisters));
        }
    }
}

namespace FatherBrotherCase
{
    /// <summary>The paternal sisters: with their brothers the residue, beside daughters the residue, 1/6 beside one full sister, else 1/2 or 2/3.</summary>
    public class FatherBrotherProblem
    {
        public FatherBrotherProblem(string[,] warathahTable, int mazhabIndex)
        {
            string[,] t = warathahTable;
            int fullSisters = WarathahTable.Count(t, WarathahTable.FullSisters);
            if (WarathahTable.PaternalExcluded(t) || (fullSisters >= 2 && WarathahTable.Count(t, WarathahTable.PaternalBrothers) == 0))
                WarathahTable.Exclude(t, WarathahTable.PaternalSisters);
            else if (WarathahTable.Count(t, WarathahTable.PaternalBrothers) > 0)
                WarathahTable.Residue(t, WarathahTable.PaternalSisters, WarathahTable.Count(t, WarathahTable.PaternalSisters), 2 * WarathahTable.Count(t, WarathahTable.PaternalBrothers) + WarathahTable.Count(t, WarathahTable.PaternalSisters));
            else if (WarathahTable.HasFemaleDescendantsOnly(t))
                WarathahTable.Residue(t, WarathahTable.PaternalSisters, 1, 1);
            else if (fullSisters == 1)
                WarathahTable.Put(t, WarathahTable.PaternalSisters, 1, 6);
            else
                WarathahTable.PutHalfOrTwoThirds(t, WarathahTable.PaternalSisters);
        }
    }
}

namespace PaternalUnclesSonCase
{
    /// <summary>The full brothers' sons.</summary>
    public class PaternalUnclesSonProblem
    {
        public PaternalUnclesSonProblem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.FullNephews);
        }
    }
}

namespace PaternalUnclesSon2Case
{
    /// <summary>The paternal brothers' sons.</summary>
    public class PaternalUnclesSon2Problem
    {
        public PaternalUnclesSon2Problem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.PaternalNephews);
        }
    }
}

namespace PaternalCousinCase
{
    /// <summary>The father's full brothers.</summary>
    public class PaternalCousinProblem
    {
        public PaternalCousinProblem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.FullUncles);
        }
    }
}

namespace PaternalCousin2Case
{
    /// <summary>The father's paternal brothers.</summary>
    public class PaternalCousin2Problem
    {
        public PaternalCousin2Problem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.PaternalUncles);
        }
    }
}

namespace RemainingCases
{
    /// <summary>The sons of the father's full brothers.</summary>
    public class RemainingCasesProblem
    {
        public RemainingCasesProblem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.FullCousins);
        }
    }
}

namespace ReplyCase
{
    /// <summary>The sons of the father's paternal brothers.</summary>
    public class ReplyProblem
    {
        public ReplyProblem(string[,] warathahTable)
        {
            WarathahTable.PutAgnate(warathahTable, WarathahTable.PaternalCousins);
        }
    }
}
