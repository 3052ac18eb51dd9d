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
using T = MawareethCalculations.WarathahTable;

namespace GrandMotherCase
{
    /// <summary>The husband: 1/2, or 1/4 beside descendants.</summary>
    public class GrandMotherProblem
    {
        public GrandMotherProblem(string[,] warathahTable)
        {
            T.Put(warathahTable, T.Husband, 1, T.HasDescendants(warathahTable) ? 4 : 2);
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
            T.Put(warathahTable, T.Wives, 1, T.HasDescendants(warathahTable) ? 8 : 4);
        }
    }
}

namespace FullBrotherCase
{
    /// <summary>The sons (or the nearest son's sons): the residue, a male taking twice a female who joins them.</summary>
    public class FullBrotherProblem
    {
        public FullBrotherProblem(string[,] warathahTable, System.Collections.ArrayList entitledPeople)
        {
            T.Residue(warathahTable, T.Sons, 2 * T.Count(warathahTable, T.Sons), T.SonsUnits(warathahTable));
            T.AddJoiningFemales(warathahTable, entitledPeople, T.Daughters);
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
            if (T.JoinsSons(warathahTable, T.Daughters))
                T.Exclude(warathahTable, T.Daughters);
            else
                T.PutHalfOrTwoThirds(warathahTable, T.Daughters);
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
            if (T.JoinsSons(warathahTable, T.SonsDaughters))
                T.AddJoiningFemales(warathahTable, entitledPeople, T.SonsDaughters);
            else if (T.SonsDaughtersExcluded(warathahTable))
                T.Exclude(warathahTable, T.SonsDaughters);
            else if (T.Count(warathahTable, T.Daughters) == 1)
                T.Put(warathahTable, T.SonsDaughters, 1, 6);
            else
                T.PutHalfOrTwoThirds(warathahTable, T.SonsDaughters);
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
            T.PutFatherLike(warathahTable, T.Father);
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
            if (T.Count(warathahTable, T.Father) > 0)
                T.Exclude(warathahTable, T.GrandFather);
            else
                T.PutFatherLike(warathahTable, T.GrandFather);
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
            if (T.HasDescendants(warathahTable) || T.Sum(warathahTable, T.UterineBrothers, T.UterineSisters, T.FullBrothers, T.FullSisters, T.PaternalBrothers, T.PaternalSisters) >= 2)
                T.Put(warathahTable, T.Mother, 1, 6);
            else if (T.Count(warathahTable, T.Father) > 0 && T.Count(warathahTable, T.Husband) > 0)
                T.Put(warathahTable, T.Mother, 1, 6);
            else if (T.Count(warathahTable, T.Father) > 0 && T.Count(warathahTable, T.Wives) > 0)
                T.Put(warathahTable, T.Mother, 1, 4);
            else
                T.Put(warathahTable, T.Mother, 1, 3);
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
            T.PutGrandMother(warathahTable, T.MaternalGrandMothers, mazhabIndex);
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
            for (int row = T.FathersMothers; row <= T.GrandFathersGrandMothers; row++)
                T.PutGrandMother(warathahTable, row, mazhabIndex);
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
            T.PutUterine(warathahTable, T.UterineBrothers, mazhabIndex);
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
            T.PutUterine(warathahTable, T.UterineSisters, mazhabIndex);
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
            T.PutFullSiblings(warathahTable, T.FullBrothers, mazhabIndex);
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
            if (T.Count(warathahTable, T.FullBrothers) > 0 || T.BlockedByMalesAbove(warathahTable))
                T.PutFullSiblings(warathahTable, T.FullSisters, mazhabIndex);
            else if (T.HasFemaleDescendantsOnly(warathahTable))
                T.Residue(warathahTable, T.FullSisters, 1, 1);
            else
                T.PutHalfOrTwoThirds(warathahTable, T.FullSisters);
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
            int brothers = T.Count(warathahTable, T.PaternalBrothers);
            if (T.PaternalExcluded(warathahTable))
                T.Exclude(warathahTable, T.PaternalBrothers);
            else
                T.Residue(warathahTable, T.PaternalBrothers, 2 * brothers, 2 * brothers + T.Count(warathahTable, T.PaternalSisters));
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
            int fullSisters = T.Count(t, T.FullSisters);
            if (T.PaternalExcluded(t) || (fullSisters >= 2 && T.Count(t, T.PaternalBrothers) == 0))
                T.Exclude(t, T.PaternalSisters);
            else if (T.Count(t, T.PaternalBrothers) > 0)
                T.Residue(t, T.PaternalSisters, T.Count(t, T.PaternalSisters), 2 * T.Count(t, T.PaternalBrothers) + T.Count(t, T.PaternalSisters));
            else if (T.HasFemaleDescendantsOnly(t))
                T.Residue(t, T.PaternalSisters, 1, 1);
            else if (fullSisters == 1)
                T.Put(t, T.PaternalSisters, 1, 6);
            else
                T.PutHalfOrTwoThirds(t, T.PaternalSisters);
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
            T.PutAgnate(warathahTable, T.FullNephews);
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
            T.PutAgnate(warathahTable, T.PaternalNephews);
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
            T.PutAgnate(warathahTable, T.FullUncles);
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
            T.PutAgnate(warathahTable, T.PaternalUncles);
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
            T.PutAgnate(warathahTable, T.FullCousins);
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
            T.PutAgnate(warathahTable, T.PaternalCousins);
        }
    }
}
