/*
 * Builds, on demand, the street address and province parts of the user contact table in the user
 * display view, as a tree of labels, text boxes and table cells owned by this controller. Each
 * initializer builds its element only while its backing field is still null, so calling it again
 * keeps the first instance. Row and cell initializers create their own element first and then call
 * the child initializers, because each child reads its parent field as ParentElement when it is
 * constructed. Text box initializers bind to the model's contact values and tag the matching model
 * node with a node identifier. Labels and text boxes link to each other by id and by reference.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Class UserDisplayControllerGenerated

    /// <summary>
    /// Represents the controller which provides advanced features from code-behind in order to work with one of the main viewss of AlneDex (i.e. the view
    /// for displaying information about a user which has been uploaded into the system)
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated: CommunityControllerBase<UserDisplayModel>
    {
        #region Methods
        /// <summary>
        /// Builds the street address label once, with the text "Address", and places it in cell 1
        /// of row 1. ParentElement takes whatever the row 1 cell 1 field holds at this moment, so
        /// that cell should be built before this method runs.
        /// </summary>
        public virtual void InitializeStreetAddressLabelElement()
        {
            if (_lblStreetAddressLabel == null)
            {
                // Registers the view's screen code on the controller before the label is created.
                // The province label registers the same code.
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblStreetAddressLabel = new MVCViewLabel("Community.Users.UserDisplay.txtStreetAddress")
                {
                    Controller = this, Id = "lblStreetAddressLabel", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1, AssociatedElementId = "txtStreetAddress"
                };
                _lblStreetAddressLabel.Text = new StringValueWrapper("Address");
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty type, and a missing value becomes an empty
                // string. For example, values "A" and none serialize as
                // [{type:"",value:"A"},{type:"",value:""}] into data-sentencevalues.
                if (_lblStreetAddressLabel.Text  is StringFormatValueWrapper _lblStreetAddressLabelStringFormatTextWrapper)
                {
                    var values = new List<object>();
                    foreach (var stringFormatValue in _lblStreetAddressLabelStringFormatTextWrapper.Values)
                    {
                        values.Add(new {type = "", value = stringFormatValue.HasValue? stringFormatValue.Value: string.Empty});
                    }
                    _lblStreetAddressLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }


            }
        }		
        /// <summary>
        /// Creates the "Field" cell of row 1 and fills it with the street address text box.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell2Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
                };
                // The child collection must exist before the text box is added below, or the Add
                // call has no collection to add to.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned, so the text box gets this cell as its
                // ParentElement rather than null.
                InitializeStreetAddressElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2.ChildElements.Add(_txtStreetAddress);
            }
        }		
        /// <summary>
        /// Builds the street address text box once and, when the model allows it, gives the model's
        /// street address node an identifier that points back to this box.
        /// </summary>
        public virtual void InitializeStreetAddressElement()
        {
            if (_txtStreetAddress == null)
            {

                // A single empty wrapper serves as both Title and HelpText, so the two always
                // refer to the same object.
                var titleAndHelptextStringWarapper = new StringValueWrapper("");	
                // ValueNode is a lambda that reads the model path only when it is invoked. Value,
                // by contrast, reads Model.UserToDisplay.Value.Contact.Value.StreetAddress right
                // here, during construction.
                var txtStreetAddress = new MVCViewTextBox("Community.Users.UserDisplay.txtStreetAddress"){
                    Controller = this, Id = "txtStreetAddress", Name = "txtStreetAddress", ValueNode = () => Model.UserToDisplay.Value.Contact.Value.StreetAddress, ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2, HelpText = titleAndHelptextStringWarapper, Title = titleAndHelptextStringWarapper,Value=Model.UserToDisplay.Value.Contact.Value.StreetAddress
                };
                _txtStreetAddress = txtStreetAddress;
                // Takes the current label field, so the label has to be initialized first for this
                // link to be non-null.
                _txtStreetAddress.AssociatedLabel = _lblStreetAddressLabel;
                // The identifier is attached only when the user and the contact both have values,
                // the street address node exists, and it is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if ( Model.UserToDisplay.HasValue  && Model.UserToDisplay.Value.Contact.HasValue  && Model.UserToDisplay.Value.Contact.Value.StreetAddress != null &&  Model.UserToDisplay.Value.Contact.Value.StreetAddress.IsEnabled)
                {
                    // The identifier repeats the text box Name, the label text "Address" and the
                    // sentence code, so it matches the element and its label.
                    MVCViewElementNodeIdentifier txtStreetAddressNodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Contact.Value.StreetAddress);
                    txtStreetAddressNodeId.Name = "txtStreetAddress";
                    txtStreetAddressNodeId.Label = new StringValueWrapper("Address");
                    txtStreetAddressNodeId.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtStreetAddress");
                    Model.UserToDisplay.Value.Contact.Value.StreetAddress.NodeId = txtStreetAddressNodeId;
                }
            }
        }
        /// <summary>
        /// Creates the "Validation" cell of row 1. It is given no child collection here.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell3Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
                };
            }
        }

        /// <summary>
        /// Builds row 2 of the contact table. Each cell is created and then added, so the cells end
        /// up in order: label, field, validation.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
                };
                // The cell collection has to exist before the first Add below.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after the row field is assigned, so every cell
                // receives this row as its ParentElement.
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell1Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell2Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell3Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Creates the "Label" cell of row 2 and puts the province label in it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell1Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2
                };
                // The child collection is created before the label initializer runs, so the Add
                // below has a collection to add to.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProvinceLabelElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1.ChildElements.Add(_lblProvinceLabel);
            }
        }
        /// <summary>
        /// Builds the province label once, with the text "Location", using the same steps as the
        /// street address label. It is linked to the "txtProvince" id.
        /// </summary>
        public virtual void InitializeProvinceLabelElement()
        {
            if (_lblProvinceLabel == null)
            {
                // Adds the same screen code as the street address label.
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblProvinceLabel = new MVCViewLabel("Community.Users.UserDisplay.txtProvince")
                {
                    Controller = this, Id = "lblProvinceLabel", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1, AssociatedElementId = "txtProvince"
                };
                _lblProvinceLabel.Text = new StringValueWrapper("Location");
                // As with the street address label, this runs only for a format wrapper. Each
                // value is serialized with an empty type, and missing values become empty strings.
                if (_lblProvinceLabel.Text  is StringFormatValueWrapper _lblProvinceLabelStringFormatTextWrapper)
                {
                    var values = new List<object>();
                    foreach (var stringFormatValue in _lblProvinceLabelStringFormatTextWrapper.Values)
                    {
                        values.Add(new {type = "", value = stringFormatValue.HasValue? stringFormatValue.Value: string.Empty});
                    }
                    _lblProvinceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }


            }
        }		
        /// <summary>
        /// Creates the "Field" cell of row 2 and holds the province text box.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell2Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2
                };
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the text box gets this cell as
                // its ParentElement.
                InitializeProvinceElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2.ChildElements.Add(_txtProvince);
            }
        }
        /// <summary>
        /// Builds the province text box once, in the same way as the street address box. Unlike
        /// that box, it also sets MaxLength to 100.
        /// </summary>
        public virtual void InitializeProvinceElement()
        {
            if (_txtProvince == null)
            {

                // One empty wrapper is shared by both Title and HelpText.
                var titleAndHelptextStringWarapper = new StringValueWrapper("");	
                var txtProvince = new MVCViewTextBox("Community.Users.UserDisplay.txtProvince"){
                    Controller = this, Id = "txtProvince", Name = "txtProvince", ValueNode = () => Model.UserToDisplay.Value.Contact.Value.Province, ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2, HelpText = titleAndHelptextStringWarapper, Title = titleAndHelptextStringWarapper,Value=Model.UserToDisplay.Value.Contact.Value.Province, MaxLength=100
                };
                _txtProvince = txtProvince;
                // Takes the province label field as it stands now. If the label has not been built
                // yet, this link is null.
                _txtProvince.AssociatedLabel = _lblProvinceLabel;
                // The identifier is attached only if the user, the contact and an enabled province
                // node are all present.
                if ( Model.UserToDisplay.HasValue  && Model.UserToDisplay.Value.Contact.HasValue  && Model.UserToDisplay.Value.Contact.Value.Province != null &&  Model.UserToDisplay.Value.Contact.Value.Province.IsEnabled)
                {
                    // Gives the identifier the box's Name, the label text "Location" and the
                    // sentence code, then stores it on the model's province node.
                    MVCViewElementNodeIdentifier txtProvinceNodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Contact.Value.Province);
                    txtProvinceNodeId.Name = "txtProvince";
                    txtProvinceNodeId.Label = new StringValueWrapper("Location");
                    txtProvinceNodeId.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtProvince");
                    Model.UserToDisplay.Value.Contact.Value.Province.NodeId = txtProvinceNodeId;
                }
            }
        }

        /// <summary>
        /// Creates the "Validation" cell of row 2, which is the last of the three cells added to
        /// the row. No children are attached to it here.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Cell3Element()
        {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3 == null)
            {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2
                };
            }
        }

        #endregion
    }
    #endregion
}
