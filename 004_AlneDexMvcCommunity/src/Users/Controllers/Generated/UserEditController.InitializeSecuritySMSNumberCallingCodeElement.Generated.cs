/*
 * Builds, on first use, the view elements for two rows of the user contact table: the calling-code
 * drop-down, the third cell of row 7, and row 8 holding the security SMS number label and text
 * box. Each initializer stores its element in a controller field and does nothing if that field is
 * already set, so each element is built once and later calls keep the first instance. Child
 * elements take their ParentElement and AssociatedLabel from other fields at the moment they are
 * built, so parents and labels must be initialized first. The two input controls also attach an
 * identifier to their model node when that node exists and is enabled.
 */
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web;
using AlneDex.CertificateValidator.Client;
using StarterSTS;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
	{
    		 public virtual void InitializeSecuritySMSNumberCallingCodeElement()
		{
			// The null check makes repeated calls no-ops, so the select and the identifier it
			// attaches to the model node are created only once per controller instance.
			if (this._selSecuritySMSNumberCallingCode == null)
			{
				// The same empty wrapper instance serves as both HelpText and Title below.
				StringValueWrapper tempHelpText = new StringValueWrapper(
			        @""
				);
				
				// ParentElement and the label are copied from their fields when this runs, so row
				// 7's second cell must already exist or the select gets a null parent; ValueNode
				// is a lambda and reads the model only when it is invoked.
				this._selSecuritySMSNumberCallingCode = new MVCViewSelect("Community.Users.UserEdit.selSecuritySMSNumberCallingCode")
				{
					Controller = this,
					Id = "selSecuritySMSNumberCallingCode",
					Name = "selSecuritySMSNumberCallingCode",
					ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode,
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2,
					HelpText = tempHelpText,
					Title = tempHelpText,
									LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.LoadPreferred,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(this.Model.LocationsList, new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(item => new MVCViewOption()
					{
						Text = item.Value.CallingCode,
                        Value = item.Value.CallingCode,
                        Selected = this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode.HasValue && this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode.Value.Equals(item.Value.CallingCode.Value)
					})),
					            
                };
				
                // Takes whatever the calling-code label field holds at this moment; if that label
                // has not been initialized yet, the select keeps a null AssociatedLabel.
                this._selSecuritySMSNumberCallingCode.AssociatedLabel = this._lblSecuritySMSNumberCallingCodeLabel;
                // Each link of the model chain is checked so the identifier is attached only when
                // a user and contact are present and the calling-code node exists and is enabled;
                // otherwise the node keeps whatever NodeId it had.
                if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode != null && this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode.IsEnabled)
                {
                	// The identifier's name and sentence code repeat the select's Name and
                	// constructor key, which ties the model node to this specific control.
                	var selSecuritySMSNumberCallingCodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode);
                    selSecuritySMSNumberCallingCodeIdentifier.Name = "selSecuritySMSNumberCallingCode";
                    selSecuritySMSNumberCallingCodeIdentifier.Label = new StringValueWrapper(@"Calling Code");
                    selSecuritySMSNumberCallingCodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.selSecuritySMSNumberCallingCode");
				    this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumberCallingCode.NodeId = selSecuritySMSNumberCallingCodeIdentifier;
				}
			}
		}

        /// <summary>
        /// Unlike the label and field cells, this cell gets no ChildElements collection and is not
        /// added to any row here; it only records row 7 as its parent, which must already be set in
        /// the row field.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell3Element()
        {
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7,
                    
                    
                };
                
                
            }
        }

        /// <summary>
        /// Row 8 holds the security SMS number inputs and follows the same build-once pattern as
        /// the other elements.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Element()
        {
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 = new MVCViewTableRow()
                    {
                       Controller = this,
                       Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8",
                       IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective.Equals(UserEditPerspectiveEnum.Update)),
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable,
                         Cells = new MVCViewTableCellCollection(),
                        
                    };
                // Cells are built and appended in order 1, 2, 3, which fixes the column order.
                // Cell 1 must come before cell 2 because building cell 1 creates the label that
                // the text box in cell 2 reads as its AssociatedLabel.
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell1Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3);
                
            }
        }

        /// <summary>
        /// The cell field is assigned before the label is built, because the label initializer
        /// reads this field as its ParentElement.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell1Element()
        {
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell1",
                    CssClass = "Label",
                     ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    
                };
                
                this.InitializeSecuritySMSNumberLabelElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1.ChildElements.Add(this._lblSecuritySMSNumberLabel);
            }
        }

        public virtual void InitializeSecuritySMSNumberLabelElement()
        {
            if (this._lblSecuritySMSNumberLabel == null)
            {
                // Registers the screen code only if it is not already in the list, so building
                // several labels for the same screen does not add duplicates.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                
                // AssociatedElementId matches the Id given to the text box in
                // InitializeSecuritySMSNumberElement, which links label and input.
                this._lblSecuritySMSNumberLabel = new MVCViewLabel("Community.Users.UserEdit.txtSecuritySMSNumber")
                {
                    Controller = this,
                    Id = "lblSecuritySMSNumberLabel",
                    ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1,
                    Text = new StringValueWrapper(@"Security SMS Number"),
                    AssociatedElementId = "txtSecuritySMSNumber",
                };
                
                // The block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a pair with an empty SourceText and the value as
                // DestinationText; for values "A" and one with no value it yields
                // [{SourceText:"",DestinationText:"A"},{SourceText:"",DestinationText:""}].
                if (this._lblSecuritySMSNumberLabel.Text is StringFormatValueWrapper tempStringFormatValueWrapper)
			    {
    			    var attributes = new List<object>();
  				    foreach (var val in tempStringFormatValueWrapper.Values)
                    {
                        attributes.Add(new {SourceText = string.Empty, DestinationText = val.HasValue ? val.Value : string.Empty});
                    }
  				    
  				    // Writing the attribute by key replaces any earlier data-sentencevalues entry
  				    // on the label.
  				    this._lblSecuritySMSNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
			    }
            }
        }

        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell2Element()
        {
            // As with cell 1, the field is set before the child is built so the text box finds
            // this cell as its parent.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell2",
                    CssClass = "Field",
                     ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    
                };
                
                this.InitializeSecuritySMSNumberElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2.ChildElements.Add(this._txtSecuritySMSNumber);
            }
        }

        public virtual void InitializeSecuritySMSNumberElement()
		{
			// Build-once guard, so the text box and the NodeId assignment below happen only on the
			// first call.
			if (this._txtSecuritySMSNumber == null)
			{
				StringValueWrapper tempHelpText = new StringValueWrapper(
			        @""
				);
				
				// Value is a snapshot of the node taken now, while ValueNode is a lambda that
				// rereads the model when called. Building the text box dereferences
				// CurrentUser.Value and Contact.Value directly, so it needs a user with contact
				// data.
				this._txtSecuritySMSNumber = new MVCViewTextBox("Community.Users.UserEdit.txtSecuritySMSNumber")
				{
					Controller = this,
					Id = "txtSecuritySMSNumber",
					Name = "txtSecuritySMSNumber",
					ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber,
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2,
					HelpText = tempHelpText,
					Title = tempHelpText,
					Value = this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber,
					
					
					MaxLength = 20,
					
				};
				
                // Relies on the label field being filled already; the order in the row 8
                // initializer guarantees that when the text box is built through cell 2.
                this._txtSecuritySMSNumber.AssociatedLabel = this._lblSecuritySMSNumberLabel;
                // The same guard as for the calling code: an identifier is attached only when a
                // user, contact and enabled SMS number node are all present.
                if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber != null && this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber.IsEnabled)
                {
                	var txtSecuritySMSNumberIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber);
                    txtSecuritySMSNumberIdentifier.Name = "txtSecuritySMSNumber";
                    txtSecuritySMSNumberIdentifier.Label = new StringValueWrapper(@"Security SMS Number");
                    txtSecuritySMSNumberIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtSecuritySMSNumber");
				    this.Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber.NodeId = txtSecuritySMSNumberIdentifier;
				}
			}
		}
	}
}
