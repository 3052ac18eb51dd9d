/*
 * Models one relative in an inheritance tree, where each relative hangs from the relative it is
 * linked through: the modlaBeh reference and the RelationWithModlaBeh value. A relative with no
 * modlaBeh is the root, and its children are kept in its ModloonBeh list. Private helpers check
 * that a link is allowed, work out the kinship degree and category, and build the display label
 * and gender by walking one step up the chain. The label and degree are taken from the parent's
 * values, so each parent has to be filled in before its children. The public methods keep the
 * child and excluder lists and walk the chain back to the root. The share fields are only stored
 * here, and callers assign them through their setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MawareethCalculations
{
    /// <summary>
    /// One node of the kinship tree. It holds the link to its parent node, its own children, the
    /// relatives that exclude it, and the share values given to it.
    /// </summary>
    public class Relative
    {
        //Essential variables
        //The qareeb this qareeb is related to (modla beh). It is null for the deceased himself.
        private Relative modlaBeh;

        /// <summary>
        /// Static, so one value is shared by every instance. The root constructor writes 0 to it
        /// and each linked relative takes the next number.
        /// </summary>
        private static int lastID = 0;
        private int id;

        private bool hasAlias;
        private int aliasId;

        private Gender gender;

        private int modlaBehID;
        private Relation relationWithModlaBeh;

        //The list of people to whom this qareeb is a modlaBeh.
        private List<Relative> modloonBeh;

        /// <summary>
        /// AddHajib sets this to true. The public setter can change it on its own, so it can
        /// disagree with whether Hajiboon is empty.
        /// </summary>
        private bool isMahjoob;
        //who are they hajiboon of this guy
        private List<Relative> hajiboon;

        /// <summary>
        /// Only stored. Nothing in this class computes or reads it, and callers set it through
        /// Fard.
        /// </summary>
        private FractionNumber fard;
        /// <summary>
        /// Only stored, and callers set it through Radd.
        /// </summary>
        private FractionNumber radd;
        
        /// <summary>
        /// Only stored, and callers set it through Taseeb.
        /// </summary>
        private FractionNumber taseeb;
        
        //The sum of al taseeb and fard.
        private FractionNumber totalRatio;
        
        /// <summary>
        /// Held as a whole-number long, unlike the fraction fields around it, and set only through
        /// Sahm.
        /// </summary>
        private long sahm;
        
        /// <summary>
        /// Only stored, and callers set it through Share.
        /// </summary>
        private FractionNumber share;
        
        /// <summary>
        /// Held as a double, so it can carry rounding that the FractionNumber fields do not.
        /// </summary>
        private double actualShare;

        //computer-made string that is used to show each qareeb in the diagram or a listview report.
        private string displayName;
        
        //The factual name of the qareeb.
        private string realName;
        
        /// <summary>
        /// Setting this to true through IsZaweeArham also moves relationType to zaweeArham.
        /// </summary>
        private bool isZaweeArham;
        
        /// <summary>
        /// A category number from 0 to 4, chosen by CalculateZaweeArhamType from how the relative
        /// is linked to the root.
        /// </summary>
        private int zaweeArhamType;

        private int level;
        
        /// <summary>
        /// Counts kinship steps from the root. The constructor sets it to 0, and CalculateDegree
        /// adds to the parent's value.
        /// </summary>
        private int degree;

        private int subDegree;
        
        private bool isAlive;
        
        private string analysis;
        
        private string daleel;
        
        /// <summary>
        /// Changed directly through RelationType, or forced to zaweeArham when IsZaweeArham is set
        /// to true.
        /// </summary>
        private RelationType relationType;


        //Properties
        public Relative ModlaBeh
        {
            get { return modlaBeh; }
        }

        public int ID
        {
            get { return id; }
        }

        public bool HasAlias
        {
            get { return hasAlias; }
        }

        public int AliasID
        {
            get { return aliasId; }
        }

        public Gender Gender
        {
            get { return gender; }
        }

        public int ModlaBehID
        {
            get { return modlaBehID; }
        }

        public Relation RelationWithModlaBeh
        {
            get { return relationWithModlaBeh; }
        }

        public List<Relative> ModloonBeh
        {
            // Returns the live list, not a copy, so callers that add to it directly skip the
            // duplicate check in AddModly.
            get { return modloonBeh; }
        }

        public bool IsMahjoob
        {
            get { return isMahjoob; }
            set { isMahjoob = value;}
        }

        public List<Relative> Hajiboon
        {
            // Returns the live list, so callers that change it do not update isMahjoob.
            get { return hajiboon; }
        }

        public FractionNumber Fard
        {
            get { return fard; }
            set { fard = value; }
        }

        public FractionNumber Radd
        {
            get { return radd; }
            set { radd = value; }
        }

        public FractionNumber Taseeb
        {
            get { return taseeb; }
            set { taseeb = value; }
        }

        public FractionNumber TotalRatio
        {
            get { return totalRatio; }
            set { totalRatio = value; }
        }

        public long Sahm
        {
            get { return sahm; }
            set { sahm = value; }
        }

        public FractionNumber Share
        {
            get { return share; }
            set { share = value; }
        }

        public double ActualShare
        {
            get { return actualShare; }
            set { actualShare = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        public string RealName
        {
            get { return realName; }
            set { realName = value; }
        }

        public bool IsZaweeArham
        {
            get { return isZaweeArham; }
            // Only a true value touches relationType. Setting false clears the flag but leaves
            // relationType as it was, including zaweeArham.
            set 
            { 
                isZaweeArham = value;
                if (value)
                {
                    this.relationType = RelationType.zaweeArham;
                }
            }
        }

        public int ZaweeArhamType
        {
            get { return zaweeArhamType; }
        }

        public int Degree
        {
            get { return degree; }
        }

        public int SubDegree
        {
            get { return subDegree; }
            set { subDegree = value; }
        }

        public bool IsAlive
        {
            get { return isAlive; }
            set { isAlive = value; }
        }

        public string Analysis
        {
            get { return analysis; }
            set { analysis = value; }
        }

        public string Daleel
        {
            get { return daleel; }
            set { daleel = value; }
        }

        public RelationType RelationType
        {
            get { return relationType; }
            set { relationType = value; }
        }

        //Methods

        private void ValidateModlaBeh()
        {
            // Checks are made only when the parent is itself linked to someone, so relatives tied
            // straight to the root are not limited here. It requires modlaBeh to be non-null,
            // since its ModlaBeh is read first. Any rejected combination ends in a thrown
            // Exception rather than a return value.
            if (modlaBeh.ModlaBeh != null)
            {
                switch (relationWithModlaBeh)
                {
                    // A spouse link is rejected whenever the parent is not the root, whatever the
                    // parent's own relation is.
                    case Relation.zawj:
                    case Relation.zawja:
                        //zawj and zawja shouldn't have a modla beh other than the deceased
                        throw new Exception("Zawjan and zawjatan cannat be assigned a modloon beh. They shouldn't have a value at all.");

                    default:
                        // The allowed relations for this relative depend on how the parent is
                        // linked to its own parent.
                        switch (modlaBeh.RelationWithModlaBeh)
                        {
                            // Below a son, only a son or daughter is accepted. For example, a
                            // son's daughter passes and a son's brother throws.
                            case Relation.ebn:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.ebn:
                                    case Relation.bent:
                                        break;

                                    default:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's son except qareeb son's son or qareeb son's daughter.");
                                }
                                break;

                            case Relation.bent:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.ebn:
                                    case Relation.bent:
                                        break;

                                    default:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's son except qareeb son's son or qareeb son's daughter.");
                                }
                                break;
                            
                            // Below a father, the relative may be a parent or a sibling, but not a
                            // spouse or a child.
                            case Relation.abb:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.zawj:
                                    case Relation.zawja:
                                    case Relation.ebn:
                                    case Relation.bent:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's father except qareeb's own relations (excluding grandchildren).");

                                    default:
                                        break;
                                }
                                break;

                            case Relation.omm:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.zawj:
                                    case Relation.zawja:
                                    case Relation.ebn:
                                    case Relation.bent:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's mother except qareeb's own relations (excluding grandchildren).");

                                    default:
                                        break;
                                }
                                break;

                            // Below any of the three kinds of brother, only a son or daughter is
                            // accepted. The sister cases below follow the same rule.
                            case Relation.akhShaqeeq:
                            case Relation.akhLeAbb:
                            case Relation.akhLeOmm:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.ebn:
                                    case Relation.bent:
                                        break;

                                    default:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's brother (any type) except qareeb brother's son or qareeb brother's daughter.");
                                }
                                break;

                            case Relation.okhtShaqeeqa:
                            case Relation.okhtLeAbb:
                            case Relation.okhtLeOmm:
                                switch (this.relationWithModlaBeh)
                                {
                                    case Relation.ebn:
                                    case Relation.bent:
                                        break;

                                    default:
                                        throw new Exception("Qareeb can't be the descendants if qareeb's sister (any type) except qareeb sister's son or qareeb sister's daughter.");
                                }
                                break;

                            // A parent linked as a spouse always throws, whatever this relative's
                            // relation is.
                            case Relation.zawj:
                                throw new Exception("There shouldn't be a qareeb whose modla beh is zawj because he/she is dead (it is assumed).");

                            case Relation.zawja:
                                throw new Exception("There shouldn't be a qareeb whose modla beh is zawja because he/she is dead (it is assumed).");
                        }
                        break;
                }
            }
        }

        private void ValidateUniqueRelations()
        {
            // The siblings list is the parent's ModloonBeh, read as it stands. If this relative is
            // already in it, it is counted against itself; for example, a father already in the
            // list finds his own abb entry and throws. Like the method above, it needs modlaBeh to
            // be non-null.
            List<Relative> alrijal = this.modlaBeh.ModloonBeh;

            // At most one father, one mother and one husband may share the same parent. Any
            // existing match throws.
            if (relationWithModlaBeh == Relation.abb)
            {
                foreach (Relative alrajulWaalmut in alrijal)
                {
                    if (alrajulWaalmut.RelationWithModlaBeh == Relation.abb)
                    {
                        throw new Exception("Error in class 'Qareeb', method 'RelationWithModlaBeh' : can't have two fathers.");
                    }
                }
            }

            if (relationWithModlaBeh == Relation.omm)
            {
                foreach (Relative almara in alrijal)
                {
                    if (almara.RelationWithModlaBeh == Relation.omm)
                    {
                        throw new Exception("Error in class 'Qareeb', method 'RelationWithModlaBeh' : can't have two mothers.");
                    }
                }
            }

            if (relationWithModlaBeh == Relation.zawj)
            {
                foreach (Relative alzaweejan in alrijal)
                {
                    if (alzaweejan.RelationWithModlaBeh == Relation.zawj)
                    {
                        throw new Exception("Error in class 'Object Qareeb', method 'RelationWithModlaBeh' : can't have two husbands.");
                    }
                }
            }

            if (relationWithModlaBeh == Relation.zawja)
            {
                // Wives are counted instead of rejected on the first match. The throw comes when
                // the fourth existing zawja is found, so four wives are allowed and a fifth is
                // refused.
                int halet_zawja = 0;
                foreach (Relative almara in alrijal)
                {
                    if (almara.RelationWithModlaBeh == Relation.zawja)
                    {
                        halet_zawja += 1;
                        if (halet_zawja == 4)
                        {
                            throw new Exception("Error in class 'Qareeb', method 'RelationWithModlaBeh' : can't have four wives number five starting from the right.");
                        }
                    }
                }
            }
        }
        
        private void CalculateDegree()
        {
            // Spouses are always degree 0, whatever the parent's degree. Parents and children add
            // 1 to the parent's degree, and siblings add 2. For example, with the root at 0, the
            // father is 1 and the father's brother is 1 + 2 = 3. Any other relation leaves degree
            // unchanged.
            if (relationWithModlaBeh == Relation.zawj || relationWithModlaBeh == Relation.zawja)
            {
                degree = 0;
            }
            else if (relationWithModlaBeh == Relation.ebn || relationWithModlaBeh == Relation.bent || relationWithModlaBeh == Relation.abb ||
                     relationWithModlaBeh == Relation.omm)
            {
                degree = this.modlaBeh.Degree + 1;
            }
            else if (relationWithModlaBeh == Relation.akhLeAbb || relationWithModlaBeh == Relation.akhLeOmm || relationWithModlaBeh == Relation.akhShaqeeq ||
                     relationWithModlaBeh == Relation.okhtLeAbb || relationWithModlaBeh == Relation.okhtLeOmm || relationWithModlaBeh == Relation.okhtShaqeeqa)
            {
                degree = this.modlaBeh.Degree + 2;
            }
        }
        
        private void CalculateZaweeArhamType()
        {
            // Relatives linked straight to the root get a fixed category: spouses 0, children 1,
            // parents 2 and siblings 3.
            if (modlaBeh.ModlaBeh == null)
            {
                switch (relationWithModlaBeh)
                {
                    case Relation.zawj:
                        zaweeArhamType = 0;
                        break;

                    case Relation.zawja:
                        zaweeArhamType = 0;
                        break;

                    case Relation.ebn:
                        zaweeArhamType = 1;
                        break;

                    case Relation.bent:
                        zaweeArhamType = 1;
                        break;

                    case Relation.akhShaqeeq:
                        zaweeArhamType = 3;
                        break;

                    case Relation.akhLeAbb:
                        zaweeArhamType = 3;
                        break;

                    case Relation.akhLeOmm:
                        zaweeArhamType = 3;
                        break;

                    case Relation.okhtShaqeeqa:
                        zaweeArhamType = 3;
                        break;

                    case Relation.okhtLeAbb:
                        zaweeArhamType = 3;
                        break;

                    case Relation.okhtLeOmm:
                        zaweeArhamType = 3;
                        break;

                    case Relation.abb:
                        zaweeArhamType = 2;
                        break;

                    case Relation.omm:
                        zaweeArhamType = 2;
                        break;
                }
            }
            else
            {
                // Further down the tree, any sibling link sets category 4. Every other link copies
                // the parent's category. For example, the root's daughter's son takes the
                // daughter's 1, and a father's brother gets 4.
                if (relationWithModlaBeh == Relation.akhShaqeeq || relationWithModlaBeh == Relation.akhLeAbb || relationWithModlaBeh == Relation.akhLeOmm ||
                    relationWithModlaBeh == Relation.okhtShaqeeqa || relationWithModlaBeh == Relation.okhtLeAbb || relationWithModlaBeh == Relation.okhtLeOmm)
                {
                    zaweeArhamType = 4;
                }
                else
                {
                    zaweeArhamType = this.modlaBeh.ZaweeArhamType;
                }
            }
        }
        
        private void SetDisplayNameAndGender()
        {
            // A relative linked straight to the root gets a fixed label and gender from its
            // relation. Any relation not listed leaves both fields unchanged.
            if (modlaBeh.ModlaBeh == null)
            {
                switch (relationWithModlaBeh)
                {
                    case Relation.zawj:
                        displayName = "Zawj il marhoom";
                        gender = Gender.Male;
                        break;

                    case Relation.zawja:
                        displayName = "Zawjat il marhoom";
                        gender = Gender.Female;
                        break;

                    case Relation.akhShaqeeq:
                        displayName = "Aakh Shaqeeq";
                        gender = Gender.Male;
                        break;

                    case Relation.akhLeAbb:
                        displayName = "Aakh li Abb";
                        gender = Gender.Male;
                        break;

                    case Relation.akhLeOmm:
                        displayName = "Aakh li umm";
                        gender = Gender.Male;
                        break;

                    case Relation.okhtShaqeeqa:
                        displayName = "Okht Shaqeeqa";
                        gender = Gender.Female;
                        break;

                    case Relation.okhtLeAbb:
                        displayName = "Okht li abb";
                        gender = Gender.Female;
                        break;

                    case Relation.okhtLeOmm:
                        displayName = "Okht li umm";
                        gender = Gender.Female;
                        break;

                    case Relation.abb:
                        displayName = "Abb il marhoom";
                        gender = Gender.Male;
                        break;

                    case Relation.omm:
                        displayName = "Omm il marhoom";
                        gender = Gender.Female;
                        break;

                    case Relation.bent:
                        displayName = "Bint il marhoom";
                        gender = Gender.Female;
                        break;

                    case Relation.ebn:
                        displayName = "Ebn il marhoom";
                        gender = Gender.Male;
                        break;
                }
            }
            else
            {
                // Further down, the label is built from the parent's DisplayName. That means the
                // parent's label has to be set first, or building it here throws on null.
                switch (relationWithModlaBeh)
                {
                    case Relation.akhShaqeeq:
                        if (modlaBeh.RelationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Ibn il Marhoom";
                            }
                            else
                            {
                                // Remove(0, 3) drops the first three characters of the parent's
                                // label, which throws ArgumentOutOfRangeException if that label is
                                // shorter than three characters. For example, a parent label of
                                // "Abb il marhoom" becomes " il marhoom", which then gets "Ibn" in
                                // front and " il marhoom" on the end.
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Akh il marhoom alshaqeeq";
                            }
                            else
                            {
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Male;
                        break;

                    case Relation.akhLeAbb:
                        if (modlaBeh.RelationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Ibn il Marhoom";
                            }
                            else
                            {
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Ibn wahad il marhoom";
                            }
                            else
                            {
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Male;
                        break;

                    case Relation.akhLeOmm:
                        if (modlaBeh.relationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Ibn il Marhoom";
                            }
                            else
                            {
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Ibn il marhoom";
                            }
                            else
                            {
                                displayName = "Ibn" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Male;
                        break;

                    case Relation.okhtShaqeeqa:
                        if (modlaBeh.RelationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Bint il Marhoom";
                            }
                            else
                            {
                                displayName = "Bint" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Okht il marhoom alshaqeeqa";
                            }
                            else
                            {
                                displayName = "Okht" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Female;
                        break;

                    case Relation.okhtLeAbb:
                        if (modlaBeh.RelationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Bint il Marhoom";
                            }
                            else
                            {
                                displayName = "Bint" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Okht il marhoom li abb";
                            }
                            else
                            {
                                displayName = "Okht" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Female;
                        break;

                    case Relation.okhtLeOmm:
                        if (modlaBeh.RelationWithModlaBeh == Relation.abb)
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Bint il Marhoom";
                            }
                            else
                            {
                                displayName = "Bint" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        else
                        {
                            if (modlaBeh.Degree == 1)
                            {
                                displayName = "Okht il marhoom li omm";
                            }
                            else
                            {
                                displayName = "Okht" + modlaBeh.DisplayName.Remove(0, 3) + " il marhoom";
                            }
                        }
                        gender = Gender.Female;
                        break;

                    // For parent and child links the prefix is joined straight to the parent's
                    // whole label, with no space. For example, an ebn under "Ebn il marhoom"
                    // becomes "EbnEbn il marhoom".
                    case Relation.abb:
                        displayName = "Abb" + modlaBeh.DisplayName;
                        gender = Gender.Male;
                        break;

                    case Relation.omm:
                        displayName = "Omm" + modlaBeh.DisplayName;
                        gender = Gender.Female;
                        break;

                    case Relation.bent:
                        displayName = "Bint" + modlaBeh.DisplayName;
                        gender = Gender.Female;
                        break;

                    case Relation.ebn:
                        displayName = "Ebn" + modlaBeh.DisplayName;
                        gender = Gender.Male;
                        break;
                }
            }
        }
        
        //Constructors, Further Methods and tail.
        public Relative(string name, Gender genderA)
        {
            // lastID is static, so this line resets it for every instance, not only the new one.
            lastID = 0;
            id = 0;
            degree = 0;
            // The gender passed in holds only until SetDisplayNameAndGender overwrites it from the
            // relation. modlaBeh is not set here, so a newly built relative acts as a root until
            // it is linked.
            gender = genderA;
            modloonBeh = new List<Relative>();
            hajiboon = new List<Relative>();
            // A null name is stored as an empty string, so RealName never returns null straight
            // after construction.
            if (name != null)
            {
                realName = name;
            }
            else
            {
                realName = "";
            }
        }

        public Relative(Relative modlaBeh, Relation relation, bool isAlive, string realName)
        {
            // lastID keeps counting from the root's reset, so every record of one tree has its own
            // ID; the tree builder finds a node's parent record only by that ID.
            this.modlaBeh = modlaBeh;
            this.relationWithModlaBeh = relation;
            this.modlaBehID = modlaBeh.ID;
            this.isAlive = isAlive;
            this.realName = realName ?? "";
            modloonBeh = new List<Relative>();
            hajiboon = new List<Relative>();
            id = ++lastID;
            // The checks run before this record joins the parent's list, so it is not counted
            // against itself. The three calculations read the parent's values.
            ValidateModlaBeh();
            ValidateUniqueRelations();
            CalculateDegree();
            CalculateZaweeArhamType();
            SetDisplayNameAndGender();
            modlaBeh.AddModly(this);
        }

        public void AddModly(Relative modlyA)
        {
            // Duplicates are found by reference, since Relative does not overload ==. Two separate
            // objects with the same data are both accepted. The child's own modlaBeh is not
            // touched here.
            foreach (Relative qareeb in modloonBeh)
            {
                if (qareeb == modlyA)
                {
                    throw new Exception("Error. Can't add the same modly multiple times to Modloon Beh.");
                }
            }
            modloonBeh.Add(modlyA);
        }

        public bool RemoveModly(Relative modlyA)
        {
            // Finds only the first match by reference and removes that one entry. It returns
            // false, with no change, when the relative is not in the list.
            int index = -1;
            for (int n = 0; n < modloonBeh.Count; n++)
            {
                if (modloonBeh[n] == modlyA)
                {
                    index = n;
                    break;
                }
            }
            if (index >= 0)
            {
                modloonBeh.RemoveAt(index);
                return true;
            }
            else
            {
                return false;
            }
        }

        public void AddHajib(Relative hajib)
        {
            // Adding the same excluder twice stores it twice. Any call, even with null, marks this
            // relative as excluded.
            hajiboon.Add(hajib);
            isMahjoob = true;
        }

        public List<Relation> GetRelationToOrigin()
        {
            // The list runs from this relative upward and stops before the root, which contributes
            // no entry. For example, the root's son's daughter gives [bent, ebn], and the root
            // itself gives an empty list.
            List<Relation> relationsToOrigin = new List<Relation>();
            // The loop ends at the first node whose ModlaBeh is null.
            for (Relative limPinani = this; limPinani.ModlaBeh != null; limPinani = limPinani.ModlaBeh) 
            {
                relationsToOrigin.Add(limPinani.RelationWithModlaBeh);
            }
            return relationsToOrigin;
        }

        public bool IsShaqeeq()
        {
            // Returns true if any link on the path to the root is a full brother or full sister.
            // For example, a full brother's son has the path [ebn, akhShaqeeq], so the result is
            // true. IsLeAbb and IsLeOmm below apply the same test to the paternal-only and
            // maternal-only sibling relations.
            foreach (Relation relation in this.GetRelationToOrigin())
            {
                if (relation == Relation.akhShaqeeq || relation == Relation.okhtShaqeeqa)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsLeAbb()
        {
            foreach (Relation relation in this.GetRelationToOrigin())
            {
                if (relation == Relation.akhLeAbb || relation == Relation.okhtLeAbb)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsLeOmm()
        {
            foreach (Relation relation in this.GetRelationToOrigin())
            {
                if (relation == Relation.akhLeOmm || relation == Relation.okhtLeOmm)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
