/*
 * Converts a drawn inheritance tree of MawareethViewer.Inheritor nodes into Relative records kept
 * in qareebList, walking depth-first from viewer.TheDead. Each node's Title picks a Relation, and
 * the new record is linked to the record already made for the node's tree parent. That parent
 * record is found by text. Every processed node gets its Name set to a fixed prefix plus its
 * record's ID, and a child searches qareebList for the record whose prefixed ID equals its
 * parent's Name, so a parent must be handled before its children. Tag holds the same record as an
 * object, and the "أب" and "أم" titles reuse a record already listed in the parent's ModloonBeh.
 * The nephew and cousin titles build a missing abb or omm record first and hang the new record
 * from it.
 */
using System.Windows.Forms;
using MawareethCalculations;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : UserControl
    {
        /// <summary>
        /// Processes one node and then recurses into its children in list order, so the subtree
        /// below the first call is handled pre-order. Each call creates zero, one or two Relative
        /// records and appends them to qareebList, or reuses an existing one, and then points the
        /// node's Name and Tag at the record that stands for it. A node whose parent record can't
        /// be found, or whose Title matches no case, keeps its old Name and Tag. The walk still
        /// goes on into that node's children, which then look for their parent under that old Name.
        /// </summary>
        void AssignRelations(MawareethViewer.Inheritor LatestParentInheritor)
        {
            // Record created for this node. Only the branches that build a record assign it; the
            // reuse paths write the found record straight into Name and Tag instead.
            Relative Qureeb;
            // Record of the tree parent, found by ID text below. It stays null when no entry in
            // qareebList matches, and then no case runs for this node.
            Relative NewQarabaGreat = null;

            // Life status handed to every record built for this node. It is the negation of
            // IsDead, so a node with IsDead false is alive and a node with IsDead true is not.
            bool IsAlive = false;
            // This is a local, so every recursive call starts its node at false and nothing
            // carries over from a sibling or parent. The nephew and cousin cases set it when their
            // intermediate record is found, including the cases that search for omm.
            bool fatherAlreadyExists = false;
            if (LatestParentInheritor.IsDead == false)
                IsAlive = true;


            // The root is recognised by reference equality with viewer.TheDead, not by Title. It has
            // no parent record to link to, so it is built with the name-and-gender constructor
            // rather than with a Relation.
            if (LatestParentInheritor == viewer.TheDead)
            {
                // Gender comes only from the Title. Exactly "الوارث" gives Gender.Male, and any
                // other text, including an empty one, gives Gender.Female.
                if (LatestParentInheritor.Title == "الوارث")
                    Qureeb = new Relative(LatestParentInheritor.RealName, Gender.Male);
                else
                    Qureeb = new Relative(LatestParentInheritor.RealName, Gender.Female);

                // currentQareeb is set only here, so after a walk it holds the root's record. A
                // second call on the root replaces it and adds another root record to qareebList.
                currentQareeb = Qureeb;
                // The root must be in qareebList before the recursion reaches its children,
                // because they find their parent only by searching this list.
                qareebList.Add(Qureeb);

                // This prefixed ID is the key that every child compares with its
                // ParentInheritor.Name. For a record whose ID is 1, Name becomes the prefix
                // followed by 1. String concatenation calls ToString on the ID, so the text
                // matches the text built in the search below. The key holds no space or colon,
                // since WPF takes only identifier text as a Name.
                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                // Tag keeps the record itself on the node, next to the text key in Name. The
                // parent search below uses only Name.
                LatestParentInheritor.Tag = Qureeb;
            }

            else
            {
                // Find Parent.
                foreach (Relative q in qareebList)
                    if ("الشخص_رقم_" + q.ID.ToString() == LatestParentInheritor.ParentInheritor.Name)
                    {
                        // The search is linear over qareebList and stops at the first match, so
                        // when IDs differ the match is the parent's own record. A non-root node
                        // must have a ParentInheritor, because its Name is read on every pass of
                        // the loop.
                        NewQarabaGreat = q;
                        break;
                    }

                // Attach Relative.
                if (NewQarabaGreat != null)
                {
                    // The Title text alone chooses the Relation and the path taken. A title with
                    // no case here leaves the node without a record, Name or Tag, and raises no
                    // error.
                    switch (LatestParentInheritor.Title)
                    {
                        // Spouse, child and sibling titles always create a fresh record linked
                        // straight to the parent record. Two nodes with the same title and the
                        // same name still give two separate records.
                        case "زوج":
                            {
                                // The parent record, Relation, life status and drawn name go in,
                                // and the ID used for the Name key comes back on the new record.
                                Qureeb = new Relative(NewQarabaGreat, Relation.zawj, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                // Name is written only after the record is constructed, because
                                // the ID it embeds belongs to that new record.
                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same single-record pattern with Relation.zawja: one new record linked to
                        // the parent, added to qareebList, and tied to the node by Name and Tag.
                        case "زوجة":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.zawja, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same pattern with Relation.ebn. Each drawn child node becomes its own
                        // record under the parent record.
                        case "ابن":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.ebn, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same pattern with Relation.bent, again with no check for an existing
                        // record.
                        case "بنت":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.bent, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // A parent record gets at most one abb through this case. If the parent's
                        // ModloonBeh already holds one, the node is mapped onto it and nothing is
                        // added to qareebList.
                        case "أب":
                            {
                                // Only the first ModloonBeh entry whose RelationWithModlaBeh is
                                // abb is used. Its stored name and life status stay as they were,
                                // so this node's RealName and IsDead do not change the reused
                                // record.
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        // The flag set here is what stops the creation branch
                                        // below from adding a second abb for the same parent.
                                        fatherAlreadyExists = true;
                                        LatestParentInheritor.Name = "الشخص_رقم_" + q.ID;
                                        LatestParentInheritor.Tag = q;
                                        break;
                                    }


                                // Reached only when ModloonBeh held no abb. A new record is then
                                // built from this node's own name and status.
                                if (!fatherAlreadyExists)
                                {
                                    Qureeb = new Relative(NewQarabaGreat, Relation.abb, IsAlive, LatestParentInheritor.RealName);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;

                                    // Added after Name and Tag are set. The order has no effect
                                    // here, because only the node's children read Name, and they
                                    // run after this call finishes its switch.
                                    qareebList.Add(Qureeb);
                                }

                                break;
                            }
                        // Same reuse rule as the "أب" case but for omm. It uses its own flag
                        // declared inside the case, so the father flag is not touched.
                        case "أم":
                            {
                                bool motherAlreadyExists = false;
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        motherAlreadyExists = true;
                                        // Unlike the "أب" case, the reused record's IsAlive is
                                        // overwritten with this node's status. If two "أم" nodes
                                        // hang from one parent, the one processed last decides the
                                        // value.
                                        q.IsAlive = IsAlive;

                                        LatestParentInheritor.Name = "الشخص_رقم_" + q.ID;
                                        LatestParentInheritor.Tag = q;
                                        break;
                                    }


                                // Reached only when ModloonBeh held no omm, so the parent record
                                // ends this case with exactly the one omm it found or made.
                                if (!motherAlreadyExists)
                                {
                                    Qureeb = new Relative(NewQarabaGreat, Relation.omm, IsAlive, LatestParentInheritor.RealName);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;

                                    qareebList.Add(Qureeb);
                                }

                                break;
                            }
                        // Sibling titles link the new record directly to the tree parent's record
                        // with the matching Relation. No intermediate abb or omm is looked up or
                        // created.
                        case "أخ شقيق":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.akhShaqeeq, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;



                                break;
                            }
                        // Same direct link with Relation.okhtShaqeeqa.
                        case "أخت شقيقة":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.okhtShaqeeqa, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same direct link with Relation.akhLeAbb, one new record per node.
                        case "أخ لأب":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.akhLeAbb, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same direct link with Relation.okhtLeAbb.
                        case "أخت لأب":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.okhtLeAbb, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same direct link with Relation.akhLeOmm. Which parent the sibling shares
                        // is carried only by the Relation value, not by any extra record.
                        case "أخ لأم":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.akhLeOmm, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // Same direct link with Relation.okhtLeOmm, the last of the single-record
                        // cases.
                        case "أخت لأم":
                            {
                                Qureeb = new Relative(NewQarabaGreat, Relation.okhtLeOmm, IsAlive, LatestParentInheritor.RealName);
                                qareebList.Add(Qureeb);

                                LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                LatestParentInheritor.Tag = Qureeb;

                                break;
                            }
                        // The nephew and niece cases never link the new record to the tree parent
                        // itself. They link it to the tree parent record's abb with a sibling
                        // Relation, so the record sits beside the tree parent under that same abb.
                        case "ابن أخ شقيق":
                            {
                                // Holds the abb record, whether found or made. It must be set
                                // before the node's record is built, because that record is linked
                                // to it.
                                Relative q_abb = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        // Found path, worked through: if parent record 5 has abb
                                        // record 2 in its ModloonBeh, a new record is linked to 2
                                        // with Relation.akhShaqeeq. One entry is added to
                                        // qareebList, and the node's Name takes the new record's
                                        // ID, not 2.
                                        Qureeb = new Relative(q_abb, Relation.akhShaqeeq, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                // Missing path: two records are added, the abb first and then the
                                // node's record, so qareebList grows by two. Only the second
                                // record is mapped onto the node, and the created abb gets no node
                                // Name or Tag here.
                                if (!fatherAlreadyExists)
                                {
                                    // Defaults used when no living "أب" node is found: an empty
                                    // name and a status of not alive.
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    // The abb's data is copied from a sibling node in the drawn
                                    // tree, namely the first child of the same tree parent titled
                                    // "أب" whose IsDead is false. A dead "أب" node is skipped just
                                    // as if it were absent.
                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    // The abb is linked to the tree parent's record with
                                    // Relation.abb, the same link the "أب" case builds. It is
                                    // added to qareebList before the record that depends on it.
                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    // This record is linked to the abb just made, not to the tree
                                    // parent, so the node's record and the tree parent share that
                                    // abb.
                                    Qureeb = new Relative(q_abb, Relation.akhShaqeeq, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    // The node's Name points at the sibling-linked record. Any
                                    // children drawn under this node therefore attach to it, not
                                    // to the intermediate abb.
                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }



                                break;
                            }
                        // Same two paths as the case above: an existing abb is reused, or one is
                        // built from a living "أب" sibling node. The node's record is linked to it
                        // with Relation.okhtShaqeeqa.
                        case "ابنة أخ شقيق":
                            {
                                Relative q_abb = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        // Found path for this title, giving one new record linked
                                        // to the existing abb.
                                        Qureeb = new Relative(q_abb, Relation.okhtShaqeeqa, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    // The made abb takes the copied name and status, which are
                                    // empty and not alive when no living "أب" node was found.
                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    Qureeb = new Relative(q_abb, Relation.okhtShaqeeqa, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }

                        // Same abb-based pattern, with Relation.akhLeAbb on the node's record.
                        case "ابن أخ لأب":
                            {
                                Relative q_abb = null;
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_abb, Relation.akhLeAbb, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                // As in the other abb-based cases, this branch runs only when the
                                // ModloonBeh loop found no abb and left the flag false.
                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    Qureeb = new Relative(q_abb, Relation.akhLeAbb, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same abb-based pattern, with Relation.okhtLeAbb on the node's record.
                        case "ابنة أخ لأب":
                            {
                                Relative q_abb = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_abb, Relation.okhtLeAbb, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    // One new abb record for this tree parent, added ahead of the
                                    // node's record.
                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    Qureeb = new Relative(q_abb, Relation.okhtLeAbb, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same abb-based pattern, with Relation.akhLeOmm on the node's record. The
                        // intermediate record is still an abb found or made through the same
                        // search.
                        case "ابن أخ لأم":
                            {
                                Relative q_abb = null;
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_abb, Relation.akhLeOmm, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }



                                    // Built exactly as in the other abb-based cases, from the
                                    // first living "أب" sibling node or the empty defaults.
                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    Qureeb = new Relative(q_abb, Relation.akhLeOmm, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same abb-based pattern, with Relation.okhtLeOmm on the node's record.
                        case "ابنة أخ لأم":
                            {
                                Relative q_abb = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.abb)
                                    {
                                        q_abb = q;
                                        fatherAlreadyExists = true;

                                        // Found path: the existing abb is reused and only one
                                        // record is added.
                                        Qureeb = new Relative(q_abb, Relation.okhtLeOmm, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;

                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أب")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }



                                    q_abb = new Relative(NewQarabaGreat, Relation.abb, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_abb);

                                    Qureeb = new Relative(q_abb, Relation.okhtLeOmm, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }


                        // The cousin cases mirror the nephew cases but go through omm. The new
                        // record is linked to the tree parent record's omm with a sibling
                        // Relation, and a missing omm is made first.
                        case "ابن عم شقيق":
                            {
                                // Holds the omm record, found or made, that the node's record is
                                // linked to.
                                Relative q_omm = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        // Here fatherAlreadyExists records that an omm was found.
                                        // The flag is shared with the abb-based cases, but the
                                        // test above is on Relation.omm.
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_omm, Relation.akhShaqeeq, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                // Missing path: an omm is made, then the node's record, so
                                // qareebList grows by two and only the second is tied to the node.
                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    // The omm's data comes from the first living child of the same
                                    // tree parent titled "أم". The variables named for a father
                                    // carry that omm's name and status.
                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }



                                    // The omm is linked to the tree parent's record with
                                    // Relation.omm, as in the "أم" case. It is added before the
                                    // record linked to it.
                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.akhShaqeeq, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same omm-based pattern, with Relation.okhtShaqeeqa on the node's record.
                        case "ابن عمة شقيقة":
                            {
                                Relative q_omm = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_omm, Relation.okhtShaqeeqa, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                // Runs only when ModloonBeh held no omm. It builds the omm and
                                // then the node's record from a living "أم" sibling node or the
                                // empty defaults.
                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }



                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.okhtShaqeeqa, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same omm-based pattern, with Relation.akhLeAbb on the node's record.
                        case "ابن عم لأب":
                            {
                                Relative q_omm = null;
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_omm, Relation.akhLeAbb, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    // A fresh omm for this tree parent, built from the copied name
                                    // and status.
                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.akhLeAbb, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same omm-based pattern, with Relation.okhtLeAbb on the node's record.
                        case "ابنة عم لأب":
                            {
                                Relative q_omm = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_omm, Relation.okhtLeAbb, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.okhtLeAbb, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same omm-based pattern, with Relation.akhLeOmm on the node's record.
                        case "ابن عم لأم":
                            {
                                Relative q_omm = null;
                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        fatherAlreadyExists = true;

                                        Qureeb = new Relative(q_omm, Relation.akhLeOmm, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    // Same two-record order as the other omm-based cases: the omm
                                    // first, then the node's record linked to it.
                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.akhLeOmm, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                        // Same omm-based pattern, with Relation.okhtLeOmm on the node's record;
                        // this is the last case in the switch.
                        case "ابنة عم لأم":
                            {
                                Relative q_omm = null;

                                foreach (Relative q in NewQarabaGreat.ModloonBeh)
                                {
                                    if (q.RelationWithModlaBeh == Relation.omm)
                                    {
                                        q_omm = q;
                                        fatherAlreadyExists = true;

                                        // Found path: the existing omm is reused and only the
                                        // node's own record is added.
                                        Qureeb = new Relative(q_omm, Relation.okhtLeOmm, IsAlive, LatestParentInheritor.RealName);
                                        qareebList.Add(Qureeb);

                                        LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                        LatestParentInheritor.Tag = Qureeb;
                                        break;
                                    }
                                }

                                if (!fatherAlreadyExists)
                                {
                                    string fatherRealName = "";
                                    bool fatherIsAlive = false;

                                    foreach (MawareethViewer.Inheritor LatestParentInheritor2 in LatestParentInheritor.ParentInheritor.Children)
                                        if (LatestParentInheritor2.Title == "أم")
                                            if (LatestParentInheritor2.IsDead == false)
                                            {
                                                fatherIsAlive = true;
                                                fatherRealName = LatestParentInheritor2.RealName;
                                                break;
                                            }


                                    q_omm = new Relative(NewQarabaGreat, Relation.omm, fatherIsAlive, fatherRealName);
                                    qareebList.Add(q_omm);

                                    Qureeb = new Relative(q_omm, Relation.okhtLeOmm, IsAlive, LatestParentInheritor.RealName);
                                    qareebList.Add(Qureeb);

                                    LatestParentInheritor.Name = "الشخص_رقم_" + Qureeb.ID;
                                    LatestParentInheritor.Tag = Qureeb;
                                }


                                break;
                            }
                    }

                }
            }



            // Children run only after this node's Name has been set above, which is what lets each
            // child find this node's record. A node with no children ends the recursion, and the
            // call depth equals the depth of the drawn tree.
            if (LatestParentInheritor.Children.Count > 0)
                foreach (MawareethViewer.Inheritor inheritor5 in LatestParentInheritor.Children)
                    AssignRelations(inheritor5);
        }
    }
}
