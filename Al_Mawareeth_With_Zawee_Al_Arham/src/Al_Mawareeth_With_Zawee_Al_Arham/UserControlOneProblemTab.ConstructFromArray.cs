/*
 * Rebuilds the inheritance tree in viewer from a two-dimensional count array. It first sets
 * the method text and the school combo box, then replaces the root deceased node. It then walks
 * fixed array rows in a set order, each row adding living heirs either directly under the root or
 * at the end of a chain of deceased intermediate nodes. Column 0 of a row is its heir count, and
 * for chained rows columns 1 and 2 give chain depths. Several rows look for an existing child with
 * a matching title before creating one, so nodes added by earlier rows can become parents for
 * later rows, which makes the order of the row blocks matter. Finally, addedInheritorCount is set
 * from CountDescendants of the root.
 */
using MawareethCalculations;
using MawareethViewer;
using Resources2;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
  public partial class UserControlOneProblemTab : UserControl
  {
    /// <summary>
    /// Fills the viewer from aqarebArray, whose first index selects a row and whose second index
    /// selects column 0 (a count) or columns 1 and 2 (depths used by some rows). Column 0 of rows 0
    /// to 23 is always read, so a shorter array throws IndexOutOfRangeException partway through,
    /// after earlier nodes were already added. Column 2 is read only for rows 11, 22 and 23 when
    /// their counts are positive. A count of zero or less skips its row.
    /// </summary>
    public void ConstructProblemOnViewerFromArray(
      int[,] aqarebArray,
      bool isMale,
      Mazhab mazhab,
      string tareka)
    {
      // When StringTable.IsEnabled(808) is false, the method returns before touching anything,
      // leaving the text box, combo box, tree and count as they were.
      if (!StringTable.IsEnabled(808))
        return;
      // tareka is written to tarekaTextBox unchanged.
      tarekaTextBox.Text = tareka;
      // Maps each Mazhab to a combo index: Hanafy 0, Maleky 1, Shafey 2, Hanbaly 3. Any other
      // value leaves the current selection in place.
      switch (mazhab)
      {
        case Mazhab.Hanafy:
          madhabComboBox.SelectedIndex = 0;
          break;
        case Mazhab.Hanbaly:
          madhabComboBox.SelectedIndex = 3;
          break;
        case Mazhab.Maleky:
          madhabComboBox.SelectedIndex = 1;
          break;
        case Mazhab.Shafey:
          madhabComboBox.SelectedIndex = 2;
          break;
      }
      // Any existing root is passed to RemoveInheritor before the new root is added. When TheDead
      // is null, as before the first build, this step is skipped.
      if (viewer.TheDead != null)
        viewer.RemoveInheritor(viewer.TheDead);
      // isMale picks the root title and which of rows 1 or 0 supplies the first heirs. Row 1 adds
      // one node per counted heir, while row 0 adds a single node whenever its count is positive.
      if (isMale)
      {
        // The root is added with a null parent, drawn with fixedBrush, and given no double-click
        // handler. Every later step attaches under viewer.TheDead, read back after this
        // call, so those steps depend on it referring to this node.
        viewer.AddInheritor(new Inheritor()
        {
          Title = StringTable.Lookup(135728),
          MainRectBrush = fixedBrush,
          MainRectBorderBrush = defaultBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        }, null);
        // Row 1: each of the aqarebArray[1, 0] heirs becomes its own living child of the root. For
        // example, a count of 3 gives three sibling nodes and adds 3 to addedInheritorCount.
        if (aqarebArray[1, 0] > 0)
        {
          for (int index = 0; index < aqarebArray[1, 0]; ++index)
          {
            // Every non-root node gets the same context menu, its own button from
            // ConstructNewButton, and newInheritor_MouseDoubleClick. Living heirs use aliveBrush,
            // and chain nodes further down use deadBrush.
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38378),
              MainRectBrush = aliveBrush,
              MainRectBorderBrush = aliveBorderBrush,
              IsDead = false,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, viewer.TheDead);
          }
          // The count is added once after the loop rather than once per node; the total is the
          // same.
          this.addedInheritorCount += aqarebArray[1, 0];
        }
      }
      else
      {
        viewer.AddInheritor(new Inheritor()
        {
          Title = StringTable.Lookup(135746),
          MainRectBrush = fixedBrush,
          MainRectBorderBrush = defaultBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        }, null);
        // Row 0 yields one living child however large its count is. The count only gates the
        // block, and addedInheritorCount rises by 1.
        if (aqarebArray[0, 0] > 0)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38368),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
          ++this.addedInheritorCount;
        }
      }
      // Row 2 is split by column 1. A value of exactly 1 places its heirs directly under the root
      // here, and a value above 1 builds a chain further down. A value of 0 or less matches
      // neither block, so row 2 then adds no nodes.
      if (aqarebArray[2, 0] > 0 && aqarebArray[2, 1] == 1)
      {
        for (int index = 0; index < aqarebArray[2, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[2, 0];
      }
      // Row 3: one living child of the root per counted heir, with no chain.
      if (aqarebArray[3, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[3, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11358),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[3, 0];
      }
      // Row 2 with column 1 above 1: column 1 - 1 deceased nodes are chained below the root, each
      // the parent of the next, and all heirs hang under the last one. For example, [2,0]=2 and
      // [2,1]=3 give root, dead, dead, then two living siblings, so the heirs sit at depth 3,
      // equal to column 1.
      if (aqarebArray[2, 0] > 0 && aqarebArray[2, 1] > 1)
      {
        // inheritor1 tracks the current bottom of the chain. Starting it at the root makes the
        // loop's first node a child of the root.
        Inheritor inheritor1 = viewer.TheDead;
        for (int index = 0; index < aqarebArray[2, 1] - 1; ++index)
        {
          Inheritor inheritor2 = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          inheritor2.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(inheritor2, inheritor1);
          ++this.addedInheritorCount;
          // Advancing inheritor1 to the node just added is what turns the loop's nodes into a
          // chain rather than siblings.
          inheritor1 = inheritor2;
        }
        for (int index = 0; index < aqarebArray[2, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          // All heirs share the last chain node as parent, so they appear as siblings at the
          // chain's end.
          viewer.AddInheritor(newInheritor, inheritor1);
          ++this.addedInheritorCount;
        }
      }
      // Row 4 builds the same chain as row 2 but has no separate depth-1 block. When column 1 is 1
      // or less, the chain loop runs zero times and the heirs attach straight under the root.
      // Chain nodes use the 11348 title and heirs the 11358 title, so the two rows can be told
      // apart only at the heir level.
      if (aqarebArray[4, 0] > 0)
      {
        Inheritor inheritor1 = viewer.TheDead;
        for (int index = 0; index < aqarebArray[4, 1] - 1; ++index)
        {
          Inheritor inheritor2 = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          inheritor2.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(inheritor2, inheritor1);
          ++this.addedInheritorCount;
          inheritor1 = inheritor2;
        }
        for (int index = 0; index < aqarebArray[4, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11358),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor1);
          ++this.addedInheritorCount;
        }
      }
      // Rows 12, 13 and 14 each add one living child of the root per counted heir, with no chain.
      if (aqarebArray[12, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[12, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38572),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[12, 0];
      }
      if (aqarebArray[13, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[13, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38588),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[13, 0];
      }
      if (aqarebArray[14, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[14, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38606),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[14, 0];
      }
      // Row 18 always creates one deceased node under the root titled as row 14's heirs, then
      // column 1 - 3 further deceased 11348 nodes below it, then its heirs. For example, [18,1]=5
      // gives three dead levels and heirs at depth 4, that is column 1 - 1. When column 1 is 3 or
      // less, the loop is skipped and the heirs sit at depth 2.
      if (aqarebArray[18, 0] > 0)
      {
        Inheritor inheritor1 = viewer.TheDead;
        Inheritor inheritor2 = new Inheritor()
        {
          Title = StringTable.Lookup(38606),
          MainRectBrush = deadBrush,
          MainRectBorderBrush = deadBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        inheritor2.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(inheritor2, inheritor1);
        ++this.addedInheritorCount;
        // parent starts at the first dead node and moves down with each node the loop adds. The
        // heirs below attach to wherever it ends.
        Inheritor parent = inheritor2;
        // The bound column 1 - 3 may be zero or negative, in which case the loop body never runs
        // and no exception occurs.
        for (int index = 0; index < aqarebArray[18, 1] - 3; ++index)
        {
          Inheritor inheritor3 = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          inheritor3.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(inheritor3, parent);
          ++this.addedInheritorCount;
          parent = inheritor3;
        }
        for (int index = 0; index < aqarebArray[18, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
          ++this.addedInheritorCount;
        }
      }
      // Rows 15 and 16: one living child of the root per counted heir.
      if (aqarebArray[15, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[15, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38624),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[15, 0];
      }
      if (aqarebArray[16, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[16, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38646),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[16, 0];
      }
      // Row 19 mirrors row 18, except that the first deceased node is titled as row 16's heirs.
      // The depth rule is the same: heirs at column 1 - 1 when column 1 is at least 3, and at
      // depth 2 otherwise.
      if (aqarebArray[19, 0] > 0)
      {
        Inheritor inheritor1 = viewer.TheDead;
        Inheritor inheritor2 = new Inheritor()
        {
          Title = StringTable.Lookup(38646),
          MainRectBrush = deadBrush,
          MainRectBorderBrush = deadBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        inheritor2.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(inheritor2, inheritor1);
        ++this.addedInheritorCount;
        Inheritor parent = inheritor2;
        for (int index = 0; index < aqarebArray[19, 1] - 3; ++index)
        {
          Inheritor inheritor3 = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          inheritor3.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(inheritor3, parent);
          ++this.addedInheritorCount;
          parent = inheritor3;
        }
        for (int index = 0; index < aqarebArray[19, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
          ++this.addedInheritorCount;
        }
      }
      // Row 17: one living child of the root per counted heir.
      if (aqarebArray[17, 0] > 0)
      {
        for (int index = 0; index < aqarebArray[17, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38662),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, viewer.TheDead);
        }
        this.addedInheritorCount += aqarebArray[17, 0];
      }
      // Row 5 adds a single living root child whenever its count is positive. Its 38408 title is
      // the one rows 9, 10, 11 and 20 to 23 search for among the root's children, so this living
      // node can later become their parent.
      if (aqarebArray[5, 0] > 0)
      {
        Inheritor newInheritor = new Inheritor()
        {
          Title = StringTable.Lookup(38408),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor, viewer.TheDead);
        ++this.addedInheritorCount;
      }
      // Row 7 chains column 1 - 1 deceased nodes below the root and ends with a single living
      // node, whatever the count. The heir therefore sits at depth column 1; for example, [7,1]=3
      // gives root, dead, dead, then one living node. All of its nodes use the 38408 title, so its
      // first node is a root child that later searches can match.
      if (aqarebArray[7, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        // inheritor starts at the root and is moved to each new node, so with column 1 equal to 1
        // the living node ends up directly under the root.
        for (int index = 0; index < aqarebArray[7, 1] - 1; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38408),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
          inheritor = newInheritor;
        }
        Inheritor newInheritor1 = new Inheritor()
        {
          Title = StringTable.Lookup(38408),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor1.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor1, inheritor);
        ++this.addedInheritorCount;
      }
      // Row 9 first looks for a root child with the 38408 title. The loop has no break, so with
      // several matches the last one in Children order wins. Matching ignores IsDead, so a living
      // node from row 5 or 7 can become the parent. A deceased node is created only when no match
      // exists.
      if (aqarebArray[9, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag = false;
        foreach (Inheritor child in viewer.TheDead.Children)
        {
          // Matching compares Title with a fresh StringTable.Lookup result, so only nodes whose
          // Title equals that lookup are found.
          if (child.Title == StringTable.Lookup(38408))
          {
            flag = true;
            inheritor = child;
          }
        }
        Inheritor parent;
        if (flag)
        {
          parent = inheritor;
        }
        else
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38408),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        // Below the first level come column 1 - 2 new deceased 38416 nodes and one living heir,
        // putting the heir at depth column 1. For example, [9,1]=4 gives the first level, two dead
        // levels, and the heir at depth 4. These lower levels are always created and never looked
        // up.
        for (int index = 0; index < aqarebArray[9, 1] - 2; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38416),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        Inheritor newInheritor2 = new Inheritor()
        {
          Title = StringTable.Lookup(38416),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor2.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor2, parent);
        ++this.addedInheritorCount;
      }
      // Row 10 reuses or creates the same first level as row 9. It then descends column 1 - 2 more
      // levels of the 38408 title and ends with one living 38416 heir at depth column 1; for
      // example, [10,1]=3 puts 38408 nodes at depths 1 and 2 and the heir at depth 3.
      if (aqarebArray[10, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag = false;
        foreach (Inheritor child in viewer.TheDead.Children)
        {
          if (child.Title == StringTable.Lookup(38408))
          {
            flag = true;
            inheritor = child;
          }
        }
        Inheritor parent;
        if (flag)
        {
          parent = inheritor;
        }
        else
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38408),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        // At each level, the first existing 38408 child of the current node is followed if
        // present, and otherwise a deceased one is created. This lets row 10 extend a chain that
        // row 7 or row 9 already built instead of building a parallel one.
        for (int index = 0; index < aqarebArray[10, 1] - 2; ++index)
        {
          flag = false;
          foreach (Inheritor child in parent.Children)
          {
            // Unlike the first-level search, this loop stops at the first match, so the earliest
            // matching child is followed.
            if (child.Title == StringTable.Lookup(38408))
            {
              flag = true;
              parent = child;
              break;
            }
          }
          if (!flag)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, parent);
            ++this.addedInheritorCount;
            parent = newInheritor;
          }
        }
        Inheritor newInheritor1 = new Inheritor()
        {
          Title = StringTable.Lookup(38416),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor1.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor1, parent);
        ++this.addedInheritorCount;
      }
      // Row 11 builds a two-part chain: column 2 levels of the 38408 title in total (the first
      // level plus column 2 - 1 more), then column 1 - column 2 - 1 levels of the 38416 title,
      // then one living heir. For example, [11,1]=5 and [11,2]=2 give 38408 at depths 1 and 2,
      // 38416 at depths 3 and 4, and the heir at depth 5, so column 1 is again the heir's depth.
      if (aqarebArray[11, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag1 = false;
        bool flag2;
        foreach (Inheritor child in viewer.TheDead.Children)
        {
          if (child.Title == StringTable.Lookup(38408))
          {
            flag1 = true;
            inheritor = child;
          }
        }
        Inheritor parent;
        if (flag1)
        {
          parent = inheritor;
        }
        else
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38408),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        // The 38408 part reuses existing children level by level, in the same way as row 10.
        for (int index = 0; index < aqarebArray[11, 2] - 1; ++index)
        {
          flag1 = false;
          foreach (Inheritor child in parent.Children)
          {
            if (child.Title == StringTable.Lookup(38408))
            {
              flag1 = true;
              parent = child;
              break;
            }
          }
          if (!flag1)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, parent);
            ++this.addedInheritorCount;
            parent = newInheritor;
          }
        }
        flag2 = false;
        // The 38416 levels are looked up the same way. Because IsDead is not checked, a living
        // 38416 heir added at that spot by row 9 or row 10 can be taken as the parent here.
        for (int index = 0; index < aqarebArray[11, 1] - aqarebArray[11, 2] - 1; ++index)
        {
          flag2 = false;
          foreach (Inheritor child in parent.Children)
          {
            if (child.Title == StringTable.Lookup(38416))
            {
              flag2 = true;
              parent = child;
              break;
            }
          }
          if (!flag2)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38416),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, parent);
            ++this.addedInheritorCount;
            parent = newInheritor;
          }
        }
        // Only one living heir is added, whatever the count in column 0.
        Inheritor newInheritor3 = new Inheritor()
        {
          Title = StringTable.Lookup(38416),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor3.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor3, parent);
        ++this.addedInheritorCount;
      }
      // Row 6 adds a single living root child with the 38416 title. Because this block precedes
      // row 8, row 8's search of the root's children can find this node and use it as its first
      // level.
      if (aqarebArray[6, 0] > 0)
      {
        Inheritor newInheritor = new Inheritor()
        {
          Title = StringTable.Lookup(38416),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor, viewer.TheDead);
        ++this.addedInheritorCount;
      }
      // Row 8 follows row 9's pattern with the 38416 title throughout. It reuses the last matching
      // root child or creates a deceased one, adds column 1 - 2 new deceased levels, then one
      // living heir at depth column 1. For example, [8,1]=2 puts the heir directly under the
      // first-level node.
      if (aqarebArray[8, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag = false;
        foreach (Inheritor child in viewer.TheDead.Children)
        {
          if (child.Title == StringTable.Lookup(38416))
          {
            flag = true;
            inheritor = child;
          }
        }
        Inheritor parent;
        if (flag)
        {
          parent = inheritor;
        }
        else
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38416),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        for (int index = 0; index < aqarebArray[8, 1] - 2; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38416),
            MainRectBrush = deadBrush,
            MainRectBorderBrush = deadBorderBrush,
            IsDead = true,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
          ++this.addedInheritorCount;
          parent = newInheritor;
        }
        Inheritor newInheritor4 = new Inheritor()
        {
          Title = StringTable.Lookup(38416),
          MainRectBrush = aliveBrush,
          MainRectBorderBrush = aliveBorderBrush,
          IsDead = false,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor4.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor4, parent);
        ++this.addedInheritorCount;
      }
      // Row 20 descends column 1 - 3 levels of the 38408 title from the root, following the first
      // matching child at each level and creating deceased ones where none exists. Any 38408 chain
      // added by earlier rows is therefore shared. It then adds one living 38730 node per counted
      // heir at depth column 1 - 2; for example, [20,1]=4 gives one 38408 level and heirs at depth
      // 2.
      if (aqarebArray[20, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag = false;
        for (int index = 0; index < aqarebArray[20, 1] - 3; ++index)
        {
          flag = false;
          // The search starts from inheritor, which moves down one level per iteration, so each
          // pass looks only at the children of the last node reached.
          foreach (Inheritor child in inheritor.Children)
          {
            if (child.Title == StringTable.Lookup(38408))
            {
              flag = true;
              inheritor = child;
              break;
            }
          }
          if (!flag)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, inheritor);
            ++this.addedInheritorCount;
            inheritor = newInheritor;
          }
        }
        for (int index = 0; index < aqarebArray[20, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38730),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
          ++this.addedInheritorCount;
        }
      }
      // Row 22 uses column 2 - 3 levels of the 38408 title as in row 20, then a deceased 38730
      // node, then column 1 - column 2 - 1 levels of the 11348 title, then the heirs. For example,
      // [22,1]=6 and [22,2]=4 give one 38408 level, the 38730 node at depth 2, one 11348 level at
      // depth 3, and heirs at depth 4.
      if (aqarebArray[22, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag1 = false;
        for (int index = 0; index < aqarebArray[22, 2] - 3; ++index)
        {
          flag1 = false;
          foreach (Inheritor child in inheritor.Children)
          {
            if (child.Title == StringTable.Lookup(38408))
            {
              flag1 = true;
              inheritor = child;
              break;
            }
          }
          if (!flag1)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, inheritor);
            ++this.addedInheritorCount;
            inheritor = newInheritor;
          }
        }
        bool flag2 = false;
        // The 38730 node is always created, never looked up, so each row 22 build gets its own
        // node at this level, even when an earlier row left a matching one.
        Inheritor newInheritor1 = new Inheritor()
        {
          Title = StringTable.Lookup(38730),
          MainRectBrush = deadBrush,
          MainRectBorderBrush = deadBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor1.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor1, inheritor);
        ++this.addedInheritorCount;
        Inheritor parent = newInheritor1;
        // The bound is column 1 minus column 2 minus 1. When it is zero or less, the heirs attach
        // directly to the 38730 node.
        for (int index = 0; index < aqarebArray[22, 1] - aqarebArray[22, 2] - 1; ++index)
        {
          flag2 = false;
          foreach (Inheritor child in parent.Children)
          {
            if (child.Title == StringTable.Lookup(11348))
            {
              flag2 = true;
              parent = child;
              break;
            }
          }
          if (!flag2)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(11348),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, parent);
            ++this.addedInheritorCount;
            parent = newInheritor;
          }
        }
        // One living 11348 node per counted heir, all siblings under the node the chain ended on.
        for (int index = 0; index < aqarebArray[22, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
        }
      }
      // Row 21 matches row 20 except that its heirs use the 38748 title instead of 38730. The same
      // column 1 - 3 descent and reuse rules apply, and the heirs land at depth column 1 - 2.
      if (aqarebArray[21, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag = false;
        for (int index = 0; index < aqarebArray[21, 1] - 3; ++index)
        {
          flag = false;
          foreach (Inheritor child in inheritor.Children)
          {
            if (child.Title == StringTable.Lookup(38408))
            {
              flag = true;
              inheritor = child;
              break;
            }
          }
          if (!flag)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, inheritor);
            inheritor = newInheritor;
          }
        }
        for (int index = 0; index < aqarebArray[21, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(38748),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, inheritor);
        }
      }
      // Row 23 matches row 22 except that a deceased 38748 node replaces the 38730 one. The depth
      // arithmetic on columns 1 and 2 is the same, so [23,1]=6 and [23,2]=4 also put the heirs at
      // depth 4.
      if (aqarebArray[23, 0] > 0)
      {
        Inheritor inheritor = viewer.TheDead;
        bool flag1 = false;
        for (int index = 0; index < aqarebArray[23, 2] - 3; ++index)
        {
          flag1 = false;
          foreach (Inheritor child in inheritor.Children)
          {
            if (child.Title == StringTable.Lookup(38408))
            {
              flag1 = true;
              inheritor = child;
              break;
            }
          }
          if (!flag1)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(38408),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, inheritor);
            inheritor = newInheritor;
          }
        }
        bool flag3 = false;
        Inheritor newInheritor4 = new Inheritor()
        {
          Title = StringTable.Lookup(38748),
          MainRectBrush = deadBrush,
          MainRectBorderBrush = deadBorderBrush,
          IsDead = true,
          ContextMenu = inheritorContextMenu,
          Button1 = ConstructNewButton()
        };
        newInheritor4.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
        viewer.AddInheritor(newInheritor4, inheritor);
        Inheritor parent = newInheritor4;
        // As in row 22, a bound of column 1 - column 2 - 1 that is zero or less leaves the heirs
        // directly under the 38748 node.
        for (int index = 0; index < aqarebArray[23, 1] - aqarebArray[23, 2] - 1; ++index)
        {
          flag3 = false;
          foreach (Inheritor child in parent.Children)
          {
            if (child.Title == StringTable.Lookup(11348))
            {
              flag3 = true;
              parent = child;
              break;
            }
          }
          if (!flag3)
          {
            Inheritor newInheritor = new Inheritor()
            {
              Title = StringTable.Lookup(11348),
              MainRectBrush = deadBrush,
              MainRectBorderBrush = deadBorderBrush,
              IsDead = true,
              ContextMenu = inheritorContextMenu,
              Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
            viewer.AddInheritor(newInheritor, parent);
            parent = newInheritor;
          }
        }
        for (int index = 0; index < aqarebArray[23, 0]; ++index)
        {
          Inheritor newInheritor = new Inheritor()
          {
            Title = StringTable.Lookup(11348),
            MainRectBrush = aliveBrush,
            MainRectBorderBrush = aliveBorderBrush,
            IsDead = false,
            ContextMenu = inheritorContextMenu,
            Button1 = ConstructNewButton()
          };
          newInheritor.MouseDoubleClick += new MouseButtonEventHandler(newInheritor_MouseDoubleClick);
          viewer.AddInheritor(newInheritor, parent);
        }
      }
      // Overwrites the running total with CountDescendants of the root, so after the call
      // addedInheritorCount is whatever that method computes from the tree as built, including
      // nodes that were reused rather than created.
      this.addedInheritorCount = this.CountDescendants(viewer.TheDead);
    }
  }
}
