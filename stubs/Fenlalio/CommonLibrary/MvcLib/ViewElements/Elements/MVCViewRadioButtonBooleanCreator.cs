// Stand-in for the maker's framework: the two radio buttons (true and false) of a group showing a boolean node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewRadioButtonBooleanCreator : IMVCViewRadioButtonsCreator
    {
        private readonly MVCViewRadioButtonGroup group;
        private readonly BooleanValueNode node;
        private readonly IValueWrapper<string> trueText;
        private readonly IValueWrapper<string> falseText;
        private readonly string trueSentenceCode;
        private readonly string falseSentenceCode;

        // The sentence codes of the two texts come as trueSentenceCode/falseSentenceCode or, as the lot edit passes them, as
        // trueValueReference/falseValueReference.
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueText, IValueWrapper<string> falseText, string trueSentenceCode = null, string falseSentenceCode = null, string trueValueReference = null, string falseValueReference = null)
        {
            this.group = group;
            this.node = node;
            this.trueText = trueText;
            this.falseText = falseText;
            this.trueSentenceCode = trueSentenceCode ?? trueValueReference;
            this.falseSentenceCode = falseSentenceCode ?? falseValueReference;
        }

        // The same, its texts named trueString and falseString (as the document template display passes them).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, string trueSentenceCode, string falseSentenceCode, IValueWrapper<string> trueString, IValueWrapper<string> falseString)
            : this(group, node, trueString, falseString, trueSentenceCode, falseSentenceCode)
        {
        }

        // The same, its texts given as plain text before the sentence codes (part 024's contract company selection).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, string trueText, string falseText, string trueSentenceCode, string falseSentenceCode)
            : this(group, node, new StringValueWrapper(trueText), new StringValueWrapper(falseText), trueSentenceCode, falseSentenceCode)
        {
        }

        public IEnumerable<MVCViewRadioButton> CreateRadioButtons()
        {
            yield return Button(true, trueText, trueSentenceCode);
            yield return Button(false, falseText, falseSentenceCode);
        }

        private MVCViewRadioButton Button(bool value, IValueWrapper<string> text, string sentenceCode)
        {
            return new MVCViewRadioButton(sentenceCode)
            {
                Controller = group?.Controller,
                Text = text,
                Value = new StringValueWrapper(value ? "true" : "false"),
                Checked = node != null && node.Value == value
            };
        }
    }
}
