/* PROVISIONAL: the case classes NonZaweeArhamProblem.Solve constructs. */
namespace GrandMotherCase
{
    public class GrandMotherProblem
    {
        public GrandMotherProblem(string[,] warathahTable)
        {
        }
    }
}

namespace PaternalGrandMotherCase
{
    public class PaternalGrandMotherProblem
    {
        public PaternalGrandMotherProblem(string[,] warathahTable)
        {
        }
    }
}

namespace DaughterCase
{
    public class DaughterProblem
    {
        public DaughterProblem(string[,] warathahTable)
        {
        }
    }
}

namespace SonDaughterCase
{
    public class SonDaughterProblem
    {
        public SonDaughterProblem(string[,] warathahTable)
        {
        }
    }
}

namespace FullSisterCase
{
    public class FullSisterProblem
    {
        public FullSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace PaternalSisterCase
{
    public class PaternalSisterProblem
    {
        public PaternalSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace FullBrotherCase
{
    public class FullBrotherProblem
    {
        public FullBrotherProblem(string[,] warathahTable, System.Collections.ArrayList entitledPeople)
        {
        }
    }
}

namespace PaternalBrotherCase
{
    public class PaternalBrotherProblem
    {
        public PaternalBrotherProblem(string[,] warathahTable, System.Collections.ArrayList entitledPeople)
        {
        }
    }
}

namespace MotherSisterCase
{
    public class MotherSisterProblem
    {
        public MotherSisterProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace MotherBrotherCase
{
    public class MotherBrotherProblem
    {
        public MotherBrotherProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace BrotherDaughterCase
{
    public class BrotherDaughterProblem
    {
        public BrotherDaughterProblem(string[,] warathahTable)
        {
        }
    }
}

namespace AsabahHeirCase
{
    public class AsabahHeirProblem
    {
        public AsabahHeirProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace AsabahHeir2Case
{
    public class AsabahHeir2Problem
    {
        public AsabahHeir2Problem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace NephewCase
{
    public class NephewProblem
    {
        public NephewProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace FatherBrotherCase
{
    public class FatherBrotherProblem
    {
        public FatherBrotherProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace PaternalUncleCase
{
    public class PaternalUncleProblem
    {
        public PaternalUncleProblem(string[,] warathahTable, int mazhabIndex)
        {
        }
    }
}

namespace PaternalUnclesSonCase
{
    public class PaternalUnclesSonProblem
    {
        public PaternalUnclesSonProblem(string[,] warathahTable)
        {
        }
    }
}

namespace PaternalUnclesSon2Case
{
    public class PaternalUnclesSon2Problem
    {
        public PaternalUnclesSon2Problem(string[,] warathahTable)
        {
        }
    }
}

namespace PaternalCousinCase
{
    public class PaternalCousinProblem
    {
        public PaternalCousinProblem(string[,] warathahTable)
        {
        }
    }
}

namespace PaternalCousin2Case
{
    public class PaternalCousin2Problem
    {
        public PaternalCousin2Problem(string[,] warathahTable)
        {
        }
    }
}

namespace RemainingCases
{
    public class RemainingCasesProblem
    {
        public RemainingCasesProblem(string[,] warathahTable)
        {
        }
    }
}

namespace ReplyCase
{
    public class ReplyProblem
    {
        public ReplyProblem(string[,] warathahTable)
        {
        }
    }
}

