// The part's own code that no file holds: the Spanish registration's initializers that its main left area
// (UserSpanishRegisterControllerGenerated.InitializeContent_Title_ValueElement.cs) and its user name container
// (UserSpanishRegisterControllerGenerated.generated.cs) call by these names: the password validation area (the password and its
// confirmation, each with its label and mandatory mark, bound to the model's Password and RepeatPassword) and the user name's
// mandatory mark, as the Portuguese registration's are written beside src/ (their fields are in the first piece, which also
// clears them: UserSpanishRegisterControllerGenerated.CleanElements.cs); a suggested user name's row text, as the Portuguese
// one's; and the screen that a registration done without a certificate to add goes to, which the controller reads as
// NavigationArea and NavigationAction: the registration confirmation, as the Portuguese registration names it.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Users.Models;

    public abstract partial class UserSpanishRegisterControllerGenerated
    {
        /// <summary>
        /// A fixed value returned the same on every read. It names, in dotted form, the screen area
        /// that the controller navigates to.
        /// </summary>
        protected string NavigationArea => "Community.Users.UserRegisterConfirmation";

        /// <summary>
        /// The action paired with NavigationArea. Changing either one changes the destination the
        /// controller reads.
        /// </summary>
        protected string NavigationAction => "Index";

        /// <summary>
        /// Builds the password area once under the main left area. Every child initializer is
        /// called before its field is added, because Add takes the field as it is after that call.
        /// The order gives label, input and mark for the password, then for the confirmation.
        /// </summary>
        public virtual void InitializeContainer_PasswordValidationElement()
        {
            // An existing area means none of its child initializers run again from here, so its
            // children stay as first built.
            if (_divContainer_PasswordValidation == null)
            {
                _divContainer_PasswordValidation = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_PasswordValidation",
                    CssClass = @"FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The label is built before the field because the field copies
                // _lblContainer_Password_Label into its AssociatedLabel. Built the other way round
                // with nothing earlier, that link would be null.
                InitializeContainer_Password_LabelElement();
                _divContainer_PasswordValidation.ChildElements.Add(_lblContainer_Password_Label);
                // Builds the password input, which binds Model.Password, once the label it links
                // to exists.
                InitializeContainer_Password_FieldElement();
                _divContainer_PasswordValidation.ChildElements.Add(_pwdContainer_Password_Field);
                InitializeContainer_Password_MandatoryElement();
                _divContainer_PasswordValidation.ChildElements.Add(_spnContainer_Password_Mandatory);
                // Same ordering for the confirmation: label first, so the confirmation field's
                // AssociatedLabel is set.
                InitializeContainer_ConfirmPassword_LabelElement();
                _divContainer_PasswordValidation.ChildElements.Add(_lblContainer_ConfirmPassword_Label);
                InitializeContainer_ConfirmPassword_FieldElement();
                _divContainer_PasswordValidation.ChildElements.Add(_pwdContainer_ConfirmPassword_Field);
                InitializeContainer_ConfirmPassword_MandatoryElement();
                _divContainer_PasswordValidation.ChildElements.Add(_spnContainer_ConfirmPassword_Mandatory);
            }
        }

        // "Password:" and "Confirm password:", the label's text with ":" as its value.
        private static StringFormatValueWrapper LabelText(string format)
        {
            // "Confirm password{0}" with the value ":" gives "Confirm password:". New wrappers are
            // made on every call, so the label text and the node identifier's label are separate
            // objects.
            return new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(format),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
            };
        }

        /// <summary>
        /// Expects _divContainer_PasswordValidation to be set already, as the area initializer
        /// ensures. Otherwise the label's ParentElement is null.
        /// </summary>
        public virtual void InitializeContainer_Password_LabelElement()
        {
            if (_lblContainer_Password_Label == null)
            {
                // The sentence code uses the UserSpanishRegister prefix. The password node's
                // identifier reuses this label code, not the field's.
                _lblContainer_Password_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_Password_Label")
                {
                    Controller = this,
                    Id = "lblContainer_Password_Label",
                    CssClass = @"Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_PasswordValidation,
                    AssociatedElementId = @"pwdContainer_Password_Field",
                    Text = LabelText("Password{0}")
                };
            }
        }

        /// <summary>
        /// Builds the password input once. Value captures Model.Password now, and ValueNode keeps a
        /// lambda that reads it again on each call.
        /// </summary>
        public virtual void InitializeContainer_Password_FieldElement()
        {
            if (_pwdContainer_Password_Field == null)
            {
                // One empty wrapper is shared by HelpText and Title.
                var emptyHelpText = new StringValueWrapper("");
                // Input is capped at 100 characters and 20 percent width. Only this field, not the
                // confirmation, carries the password rule text in Alt.
                _pwdContainer_Password_Field = new MVCViewPassword("Community.Users.UserSpanishRegister.pwdContainer_Password_Field")
                {
                    Controller = this,
                    Id = "pwdContainer_Password_Field",
                    Name = "pwdContainer_Password_Field",
                    ValueNode = () => { return Model.Password; },
                    CssClass = "Field AlignLeft IWantToJoin_form_input",
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                    Alt = new StringValueWrapper("The password must have at least 8 characters lenght and must contain at least 3 of this 4 groups of characters: Uppercase letters, Lowercase letters, Numbers and Symbols."),
                    ParentElement = _divContainer_PasswordValidation,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.Password,
                    MaxLength = 100
                };
                // The link to the label is made after construction and reads the label field at
                // that moment.
                _pwdContainer_Password_Field.AssociatedLabel = _lblContainer_Password_Label;
                // The null check keeps the IsEnabled read off a missing node. A disabled or absent
                // node gets no identifier, and an enabled one is named after the posted field.
                if (Model.Password != null && Model.Password.IsEnabled)
                {
                    Model.Password.NodeId = new MVCViewElementNodeIdentifier(Model.Password)
                    {
                        Name = "pwdContainer_Password_Field",
                        Label = LabelText("Password{0}"),
                        SentenceCode = new StringValueWrapper("Community.Users.UserSpanishRegister.lblContainer_Password_Label")
                    };
                }
            }
        }

        /// <summary>
        /// An empty span with no text or children, built once as the password's mandatory mark
        /// inside the password area.
        /// </summary>
        public virtual void InitializeContainer_Password_MandatoryElement()
        {
            if (_spnContainer_Password_Mandatory == null)
            {
                _spnContainer_Password_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_Password_Mandatory",
                    CssClass = @"Validation formLabelField",
                    ParentElement = _divContainer_PasswordValidation
                };
            }
        }

        /// <summary>
        /// Differs from the password label only in its id, its target and its CssClass, which lacks
        /// Width30.
        /// </summary>
        public virtual void InitializeContainer_ConfirmPassword_LabelElement()
        {
            if (_lblContainer_ConfirmPassword_Label == null)
            {
                _lblContainer_ConfirmPassword_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_ConfirmPassword_Label")
                {
                    Controller = this,
                    Id = "lblContainer_ConfirmPassword_Label",
                    CssClass = @"Bold Label AlignRight formLabelField",
                    ParentElement = _divContainer_PasswordValidation,
                    AssociatedElementId = @"pwdContainer_ConfirmPassword_Field",
                    Text = LabelText("Confirm password{0}")
                };
            }
        }

        /// <summary>
        /// The confirmation input, bound to Model.RepeatPassword for both its current Value and its
        /// ValueNode lambda. It has the same length cap and width as the password.
        /// </summary>
        public virtual void InitializeContainer_ConfirmPassword_FieldElement()
        {
            if (_pwdContainer_ConfirmPassword_Field == null)
            {
                var emptyHelpText = new StringValueWrapper("");
                _pwdContainer_ConfirmPassword_Field = new MVCViewPassword("Community.Users.UserSpanishRegister.pwdContainer_ConfirmPassword_Field")
                {
                    Controller = this,
                    Id = "pwdContainer_ConfirmPassword_Field",
                    Name = "pwdContainer_ConfirmPassword_Field",
                    ValueNode = () => { return Model.RepeatPassword; },
                    CssClass = "Field AlignLeft IWantToJoin_form_input",
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                    ParentElement = _divContainer_PasswordValidation,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.RepeatPassword,
                    MaxLength = 100
                };
                // Relies on the confirmation label already existing, which the area initializer's
                // order provides.
                _pwdContainer_ConfirmPassword_Field.AssociatedLabel = _lblContainer_ConfirmPassword_Label;
                // An identifier is given only to a present, enabled RepeatPassword node. It shares
                // its name with the posted field and takes the confirmation label's sentence code.
                if (Model.RepeatPassword != null && Model.RepeatPassword.IsEnabled)
                {
                    Model.RepeatPassword.NodeId = new MVCViewElementNodeIdentifier(Model.RepeatPassword)
                    {
                        Name = "pwdContainer_ConfirmPassword_Field",
                        Label = LabelText("Confirm password{0}"),
                        SentenceCode = new StringValueWrapper("Community.Users.UserSpanishRegister.lblContainer_ConfirmPassword_Label")
                    };
                }
            }
        }

        /// <summary>
        /// The confirmation's mandatory mark, built once with the same classes as the password's.
        /// </summary>
        public virtual void InitializeContainer_ConfirmPassword_MandatoryElement()
        {
            if (_spnContainer_ConfirmPassword_Mandatory == null)
            {
                _spnContainer_ConfirmPassword_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_ConfirmPassword_Mandatory",
                    CssClass = @"Validation formLabelField",
                    ParentElement = _divContainer_PasswordValidation
                };
            }
        }

        /// <summary>
        /// Parented to the user name container rather than the password area. It uses the
        /// parameterless constructor and only the "Validation" class.
        /// </summary>
        public virtual void InitializeContainer_Username_MandatoryElement()
        {
            if (_spnContainer_Username_Mandatory == null)
            {
                _spnContainer_Username_Mandatory = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_Username_Mandatory",
                    CssClass = "Validation",
                    ParentElement = _divContainer_Username,
                };
            }
        }

        // A suggested user name's row text: the user name (none when the row has no user name).
        public virtual MVCViewSpan InitializeItemNameElement(MVCViewAutoCompleteRow row, UserAccessModelValueNode item, int rowIdx)
        {
            // The parent here is typed as an auto-complete row. The id takes the row index, so row
            // 0 gives "spnItemName_0", and ValueNode reads item.Value.UserName on every call.
            var span = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnItemName_" + rowIdx,
                ValueNode = () => item.Value.UserName,
                ParentElement = row
            };
            // When the item or its user name has no value, Text is left null, so the span carries
            // no text.
            span.Text = item.HasValue && item.Value.UserName.HasValue ? new StringValueWrapper(item.Value.UserName.Value) : null;
            // Only an item with a value and an enabled user name node gets an identifier, named
            // the same as the span's id.
            if (item.HasValue && item.Value.UserName != null && item.Value.UserName.IsEnabled)
            {
                item.Value.UserName.NodeId = new MVCViewElementNodeIdentifier(item.Value.UserName) { Name = "spnItemName_" + rowIdx };
            }
            // The span knows its row only through ParentElement; it is not added to the row's
            // children here.
            return span;
        }
    }
}
