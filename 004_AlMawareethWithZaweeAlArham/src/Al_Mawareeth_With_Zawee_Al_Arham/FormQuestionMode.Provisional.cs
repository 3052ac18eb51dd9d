/*
 * PROVISIONAL (program branch): the smallest declarations FormQuestionMode needs to compile, so
 * that all of 004 builds. The wizard branch (issue 9, the designer half) replaces this file.
 */
using System.Windows.Forms;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class FormQuestionMode
    {
        private RadioButton f7TTPZErr5 { get { return radioNineNo; } }
        private ComboBox GSIS0cMMAq { get { return comboTwentyFourHeir; } }
        private const string msgInvalidAnswer = "";
        private const string msgInvalidDampOrder = "";
        private const string msgSpouseF3WifeCOCount = "";
        private const string msgInvalidSonsCountInput = "";
        private const string msgInvalidDaughtersCountInput = "";
    }
}
