#pragma warning disable 1591

using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerServices;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Properties;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
        #region Element Initialization
        
        /// <summary>
        /// Later calls do nothing while the field is set. ValueNode is a lambda that reads the
        /// expiration date again each time it is invoked, while Value holds the object read once
        /// when the box is created.
        /// </summary>
        public virtual void InitializeExpireDateElement()
        {
            if (_dtmbExpireDate == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                var emptyText = new StringValueWrapper("");
                // IsEnabled false makes the box display-only. Its parent is whatever the row 18
                // cell 2 field holds now, so that cell must be initialized first.
                _dtmbExpireDate = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbExpireDate") {
                              Controller = this, Id = "dtmbExpireDate", Name = "dtmbExpireDate", ValueNode =
                                () => { return Model.UserToDisplay.Value.IDCard.Value.ExpireDate; }, 
                              IsEnabled = false, ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2, HelpText = emptyText, Title = emptyText, Value = Model.UserToDisplay.Value.IDCard.Value.ExpireDate
                };
                // This links the label held in the field right now; if the expiration date label
                // has not been initialized yet, the box gets null.
                _dtmbExpireDate.AssociatedLabel = _lblExpireDateLabel;
                // The working-hours flag is computed once here and wrapped, not re-evaluated
                // later. The key is the model path with underscores in place of dots.
                _dtmbExpireDate.ValidateWorkingHours =
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbExpireDate, "Model_UserToDisplay_IDCard_ExpireDate"));
                // A node identifier is attached only when the user and the ID card both have
                // values, and the expiration date exists and is enabled. ReferenceEquals tests for
                // null without going through any overloaded equality operator on the value's type.
                if (Model.UserToDisplay.HasValue
                    && Model.UserToDisplay.Value.IDCard.HasValue
                    && !ReferenceEquals(Model.UserToDisplay.Value.IDCard.Value.ExpireDate, null)
                    && Model.UserToDisplay.Value.IDCard.Value.ExpireDate.IsEnabled)
                {
                    // The identifier's Name carries a "_txt" suffix, unlike the element Name
                    // "dtmbExpireDate". Label and SentenceCode supply the display text and the
                    // translation key for the value.
                    var dtmbExpireDateElementNodeId =
                        new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.IDCard.Value.ExpireDate)
                                                {Name = "dtmbExpireDate_txt", Label = new StringValueWrapper("Expiration Date"), SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.dtmbExpireDate")};

                    // Storing the identifier on the model value lets code that holds the value
                    // find this element's name, label and sentence code.
                    Model.UserToDisplay.Value.IDCard.Value.ExpireDate.NodeId = dtmbExpireDateElementNodeId;
                }
            }
        }
        
        /// <summary>
        /// This empty validation cell of row 18 gets no ChildElements collection here, unlike the
        /// label and field cells.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell3Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell3 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell3 =
                    new MVCViewTableCell(
                    null) {
                        Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow18_tdCell3", CssClass = "Validation", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18
                };
            }
        }
        
        /// <summary>
        /// The order here matters. The row field is assigned before any cell is built, so each
        /// cell's ParentElement points at the row. Cell 1 is built before cell 2, so the social
        /// stratum label already exists when the text box links to it.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19 =
                    new MVCViewTableRow(
                    null) {
                        Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow19", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
                };
                // The Cells collection must exist before the Add calls below, or adding a cell
                // would fail on a null collection.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19.Cells =
                    new MVCViewTableCellCollection();
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19.Cells.Add(
                    _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19.Cells.Add(
                    _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19.Cells.Add(
                    _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell3);
            }
        }
        
        /// <summary>
        /// The label cell creates its own ChildElements collection in the initializer, so the Add
        /// below has a collection to add to.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell1Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1 =
                    new MVCViewTableCell(
                    null) {
                              Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow19_tdCell1", CssClass = "Label", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The label is built after the cell field is set, so the label's ParentElement is
                // this cell.
                InitializeSocialStratumLabelElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1.ChildElements.Add(_lblSocialStratumLabel);
            }
        }
        
        public virtual void InitializeSocialStratumLabelElement()
        {
            if (_lblSocialStratumLabel == null)
            {
                // The screen code is recorded in IncludedScreenCodes before the label is built,
                // and the label's sentence code begins with that screen code.
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblSocialStratumLabel =
                    new MVCViewLabel(
                    "Community.Users.UserDisplay.txtSocialStratum") {
                              Controller = this, Id = "lblSocialStratumLabel", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1, AssociatedElementId = "txtSocialStratum", 
                              Text = new StringValueWrapper("Social Stratum")
                };
                // Text wrappers that are StringFormatValueWrapper instances also expose their
                // format values to the page through an HTML attribute.
                if (_lblSocialStratumLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _lblSocialStratumLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key. A value without
                    // HasValue becomes an empty string, so values "a" and a missing one yield
                    // [{key:"",value:"a"},{key:"",value:""}] in the original order.
                    foreach (var item in wrapper.Values)
                    {
                        values.Add(new
                            {
                                key = "",
                                value = item.HasValue ? item.Value : string.Empty
                            });
                    }
                    // JsonHelper serializes the list for use as an HTML attribute value and stores
                    // it under data-sentencevalues on the label.
                    _lblSocialStratumLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell2Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2 =
                    new MVCViewTableCell(
                    null) {
                              Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow19_tdCell2", CssClass = "Field", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The text box is built after this cell's field is set, so the cell becomes its
                // parent.
                InitializeSocialStratumElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2.ChildElements.Add(_txtSocialStratum);
            }
        }
        
        /// <summary>
        /// Unlike the date box, IsEnabled is not set here, so the text box keeps the element's
        /// default. As with the date box, ValueNode re-reads the value lazily and Value is captured
        /// once.
        /// </summary>
        public virtual void InitializeSocialStratumElement()
        {
            if (_txtSocialStratum == null)
            {
                var emptyText = new StringValueWrapper("");
                _txtSocialStratum = new MVCViewTextBox("Community.Users.UserDisplay.txtSocialStratum") {
                              Controller = this, Id = "txtSocialStratum", Name = "txtSocialStratum", ValueNode =
                                () => { return Model.UserToDisplay.Value.SocialStratum; }, 
                              ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2, HelpText = emptyText, Title = emptyText, Value = Model.UserToDisplay.Value.SocialStratum
                };
                // The label field is already set when this runs from the row 19 initializer,
                // because cell 1 and its label are built before cell 2.
                _txtSocialStratum.AssociatedLabel = _lblSocialStratumLabel;
                // SocialStratum sits directly on the user, so only the user's HasValue is checked
                // before the null and IsEnabled tests.
                if (Model.UserToDisplay.HasValue
                    && !ReferenceEquals(Model.UserToDisplay.Value.SocialStratum, null)
                    && Model.UserToDisplay.Value.SocialStratum.IsEnabled)
                {
                    // Here the identifier's Name matches the element Name exactly, with no suffix.
                    var txtSocialStratumElementNodeId =
                        new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.SocialStratum)
                                                {Name = "txtSocialStratum", Label = new StringValueWrapper("Social Stratum"), SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtSocialStratum")};

                    Model.UserToDisplay.Value.SocialStratum.NodeId = txtSocialStratumElementNodeId;
                }
            }
        }
        
        /// <summary>
        /// The validation cell of row 19 mirrors the one in row 18: it has CssClass "Validation"
        /// and no children.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Cell3Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell3 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell3 =
                    new MVCViewTableCell(
                    null) {
                        Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow19_tdCell3", CssClass = "Validation", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19
                };
            }
        }
        
        /// <summary>
        /// The contact fieldset hangs under the _tdUserInformation element. Its SentenceCode names
        /// the user contact section, while the fieldset's own code is null.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetElement()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSet == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSet =
                    new MVCViewFieldSet(
                    null) {
                              Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet", ParentElement = _tdUserInformation, ChildElements = new MVCViewElementCollection<MVCViewElement>(), SentenceCode = "Community.Users.UserDisplay.tdUserInformation_swUserContactSection"
                };
                // The legend is set after construction as fixed text wrapped in a
                // StringValueWrapper.
                _tdUserInformationFdsUserContactSectionFieldSet.Legend = new StringValueWrapper(@"User Contact Information");
                // The table initializer runs after the fieldset field is assigned, so anything it
                // reads from that field sees the new fieldset.
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableElement();
                _tdUserInformationFdsUserContactSectionFieldSet.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable);
            }
        }
        #endregion // Element Initialization
    }
}

#pragma warning restore 1591
