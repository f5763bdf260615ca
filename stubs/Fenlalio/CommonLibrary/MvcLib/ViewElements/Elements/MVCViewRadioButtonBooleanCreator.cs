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
        private readonly System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier> nodeIdentifier;

        // The sentence codes of the two texts come as trueSentenceCode/falseSentenceCode or, as the lot edit passes them, as
        // trueValueReference/falseValueReference (as trueValueTag/falseValueTag: part 024's negotiation round notice view).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueText, IValueWrapper<string> falseText, string trueSentenceCode = null, string falseSentenceCode = null, string trueValueReference = null, string falseValueReference = null, string trueValueTag = null, string falseValueTag = null)
        {
            this.group = group;
            this.node = node;
            this.trueText = trueText;
            this.falseText = falseText;
            this.trueSentenceCode = trueSentenceCode ?? trueValueReference ?? trueValueTag;
            this.falseSentenceCode = falseSentenceCode ?? falseValueReference ?? falseValueTag;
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

        // The same, the sentence codes named as part 004's opportunity detail's auction options name them (localeIdTrueText and
        // localeIdFalseText; trueDisplayText and falseDisplayText with trueTextResourceKey and falseTextResourceKey; rdbg,
        // nodeToSetValue, trueText and falseText with trueTextDefinition and falseTextDefinition); the optional last argument,
        // which no call passes, keeps each apart from the others (C# can't overload on names alone), and their sentence codes,
        // taken as objects, leave the calls that pass them in order to the forms above.
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueText, IValueWrapper<string> falseText, object localeIdTrueText, object localeIdFalseText, byte localeIdForm = 0)
            : this(group, node, trueText, falseText, (string)localeIdTrueText, (string)localeIdFalseText, null, null)
        {
        }

        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueDisplayText, IValueWrapper<string> falseDisplayText, object trueTextResourceKey, object falseTextResourceKey, short resourceKeyForm = 0)
            : this(group, node, trueDisplayText, falseDisplayText, (string)trueTextResourceKey, (string)falseTextResourceKey, null, null)
        {
        }

        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup rdbg, BooleanValueNode nodeToSetValue, IValueWrapper<string> trueText, IValueWrapper<string> falseText, object trueTextDefinition, object falseTextDefinition, int definitionForm = 0)
            : this(rdbg, nodeToSetValue, trueText, falseText, (string)trueTextDefinition, (string)falseTextDefinition, null, null)
        {
        }

        // The same, the sentence codes named trueTextResource and falseTextResource (part 024's buyer dossier first step).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueText, IValueWrapper<string> falseText, object trueTextResource, object falseTextResource, long resourceForm = 0)
            : this(group, node, trueText, falseText, (string)trueTextResource, (string)falseTextResource, null, null)
        {
        }

        // The same, named radioButtonGroup, valueNode, trueText, falseText, trueTransText and falseTransText (part 024's contract
        // notice view).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup radioButtonGroup, BooleanValueNode valueNode, IValueWrapper<string> trueText, IValueWrapper<string> falseText, object trueTransText, object falseTransText, ulong transTextForm = 0)
            : this(radioButtonGroup, valueNode, trueText, falseText, (string)trueTransText, (string)falseTransText, null, null)
        {
        }

        // The same, its texts named trueKeyText and falseKeyText and its sentence codes trueText and falseText (part 024's procedure
        // edit and amendment settings dialog's lots).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueKeyText, IValueWrapper<string> falseKeyText, string trueText, string falseText)
            : this(group, node, trueKeyText, falseKeyText, trueText, falseText, null, null)
        {
        }

        // The same, its node given by the identifier of it the delegate answers when the buttons are made (none: neither button is
        // chosen; part 024's procedure edit's budget origins).
        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier> nodeIdentifier, IValueWrapper<string> trueText, IValueWrapper<string> falseText, string trueSentenceCode, string falseSentenceCode)
            : this(group, (BooleanValueNode)null, trueText, falseText, trueSentenceCode, falseSentenceCode, null, null)
        {
            this.nodeIdentifier = nodeIdentifier;
        }

        public IEnumerable<MVCViewRadioButton> CreateElements() => CreateRadioButtons();

        public IEnumerable<MVCViewRadioButton> CreateRadioButtons()
        {
            yield return Button(true, trueText, trueSentenceCode);
            yield return Button(false, falseText, falseSentenceCode);
        }

        private MVCViewRadioButton Button(bool value, IValueWrapper<string> text, string sentenceCode)
        {
            BooleanValueNode node = this.node ?? (nodeIdentifier == null ? null : nodeIdentifier()?.Owner as BooleanValueNode);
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
