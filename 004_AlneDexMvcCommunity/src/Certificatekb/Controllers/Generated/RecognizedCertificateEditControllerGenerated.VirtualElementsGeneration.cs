/*
 * Builds part of the edit form's view element tree for a recognized certificate, one lazily
 * created node per method. Row 8 of the certificate info table gets three cells: a label, a text
 * box bound to the certificate's OtherValidationMessage, and an empty validation cell. An Advanced
 * Options field set gets its own table with rows 0 and 1. Each method sets its backing field, then
 * calls its children's initializers and adds the results to that field's collection, so a whole
 * subtree is built by calling its top initializer. The text box also gets an Ajax change trigger,
 * node identifier metadata and a service action configuration.
 */
#region MVC View Controller Using Declarations

using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Views;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;



#endregion //using Statements

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Wrapper class for controller logic from the T4 generated code
	/// </summary>
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
{
	#region Virtual Elements Generation

        /// <summary>
        /// Initialize Function for Table Row tblCertificateInfoTable_trRow8
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Element()
        {
               // The null check makes the method idempotent: a second call leaves the existing
               // row, its cells and their children untouched instead of adding the cells again.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 == null)
               {
                   // The row field is assigned before any cell is built because each cell
                   // initializer reads this field for its ParentElement. ParentElement takes
                   // whatever the certificate info table field holds right now, so calling this
                   // before the table exists leaves the row with a null parent.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 = new MVCViewTableRow()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                   };

                  
                  ////Initialize the cells
                  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells = new MVCViewTableCellCollection();
                       // Each initializer must run before its matching Add; otherwise the Add
                       // would put the still-null cell field into the collection. Cells are added
                       // in the order 1, 2, 3, and that is the order they take in Cells.
                       this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell1Element();
                       // The row holds the same cell instance as the backing field, so later
                       // changes made through either reference apply to the one object.
                       this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1);
                       // Building cell 1 first matters for cell 2: cell 2's text box links its
                       // AssociatedLabel to the label that cell 1 creates.
                       this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell2Element();
                       this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2);
                       this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell3Element();
                       this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3);
               }
        }

        /// <summary>
        /// Initialize Function for Cell tblCertificateInfoTable_trRow8_tdCell1
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell1Element()
        {
               // Guards against building the label cell twice, so its ChildElements list is
               // created and filled only once.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 == null)
               {
                   // The cell is assigned to its field before its child collection is filled, so
                   // the label created under it can take this cell as its ParentElement.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 = new MVCViewTableCell()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell1",
                        CssClass = @"Label",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8
                   };

                  
                  ////Initialize the child elements

                  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                      // Builds the label field if it is still null; the next line then adds it as
                      // this cell's only child.
                      this.InitializeOttherValidationMessageLabelElement();
                      // If the label was already built by an earlier direct call, the guard in its
                      // initializer skips creation and this Add attaches that existing instance.
                      this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.ChildElements.Add(this._lblOttherValidationMessageLabel);
               }
        }

        /// <summary>
        /// Initialize Function for Element lblOttherValidationMessageLabel
        /// </summary>
        public virtual void InitializeOttherValidationMessageLabelElement()
        {
              // The label, the screen code registration and the attribute block below all happen
              // only on the first call.
              if (this._lblOttherValidationMessageLabel == null)
              {
                  // Registers the screen code this label's sentence code belongs to with
                  // IncludedScreenCodes through AddIfNew, before the label is created.
                  this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                  // The constructor argument is the label's sentence code, and "Other Validation
                  // Message:" is its fallback text. AssociatedElementId matches the text box Id
                  // set in InitializeOttherValidationMessageElement, which links the two elements
                  // by id.
                  this._lblOttherValidationMessageLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.txtOttherValidationMessage")
                  {
                        Controller = this,
                        Id = @"lblOttherValidationMessageLabel",
                        
                                    Text = new StringValueWrapper(@"Other Validation Message:"),
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1,
                                    AssociatedElementId = @"txtOttherValidationMessage"
                  };

                 #region Attributes and server side

                 // Runs only when Text is a StringFormatValueWrapper instance. For any other
                 // wrapper type the label gets no data-sentencevalues attribute.
                 if (this._lblOttherValidationMessageLabel.Text is StringFormatValueWrapper)
                 {
                     // Each entry is an anonymous object, so only its PlaceHolder and Value
                     // property names and values reach the serializer.
                     var data = new List<object>();
                     // The 'as' cast cannot give null here because the 'is' check above has
                     // already passed.
                     var formatted = this._lblOttherValidationMessageLabel.Text as StringFormatValueWrapper;
                     // The entries keep the same order as the wrapper's Values. An empty Values
                     // sequence produces an empty list, which is still serialized and written.
                     foreach (var item in formatted.Values)
                     {
                         // A missing value becomes an empty string rather than null. For example,
                         // Values holding one item with value "5" and one item without a value
                         // gives [{PlaceHolder:"", Value:"5"}, {PlaceHolder:"", Value:""}].
                         data.Add(new
                                 {
                                     PlaceHolder = string.Empty,
                                     Value = item.HasValue ? item.Value : string.Empty
                                 });
                     }
                     // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                     // stored under the data-sentencevalues key. An existing value under that key
                     // is overwritten.
                     this._lblOttherValidationMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                 }

                 #endregion
              }

        }

        /// <summary>
        /// Initialize Function for Cell tblCertificateInfoTable_trRow8_tdCell2
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell2Element()
        {
               // Guards against building the field cell twice, so only one text box is ever added
               // to it.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 == null)
               {
                   // The cell is assigned to its field before the text box is built because the
                   // text box's ParentElement reads this field.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 = new MVCViewTableCell()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell2",
                        CssClass = @"Field",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8
                   };

                  
                  ////Initialize the child elements

                  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                      // Builds the text box and then links it to the label. The label is therefore
                      // expected to exist already, which holds when the row initializer has built
                      // cell 1 first.
                      this.InitializeOttherValidationMessageElement();
                      // The text box becomes this cell's single child element.
                      this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.ChildElements.Add(this._txtOttherValidationMessage);
               }
        }

        /// <summary>
        /// Initialize Function for Element txtOttherValidationMessage
        /// </summary>
        public virtual void InitializeOttherValidationMessageElement()
        {
              // Everything below, including the trigger registration, runs only on the first call.
              // Repeated calls do not stack duplicate OnChange triggers.
              if (this._txtOttherValidationMessage == null)
              {
                  // One wrapper instance is shared by HelpText and Title, so both properties refer
                  // to the same object.
                  var txtOttherValidationMessageText = new StringValueWrapper(@"");
                  // Value reads OtherValidationMessage once, at construction. ValueNode is a
                  // lambda, so it reads the model again each time it is invoked and reflects any
                  // later change to CurrentRecognizedCertificate. MaxLength limits the text box to
                  // 500 characters. Both paths read CurrentRecognizedCertificate.Value.
                  var newtxtOttherValidationMessage = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateEdit.txtOttherValidationMessage")
                  {
                        Controller = this,
                        Id = @"txtOttherValidationMessage",
                        
                                    Name = @"txtOttherValidationMessage",
                                    ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage,
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2,
                                    HelpText = txtOttherValidationMessageText,
                                    Title = txtOttherValidationMessageText,
                                    Value = this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage,
                                    MaxLength = 500
                  };
                  // The field is set only after the object initializer has finished, so the text
                  // box's parent, binding and length are all in place before other code can see it
                  // through the field.
                  this._txtOttherValidationMessage = newtxtOttherValidationMessage;

                  // Takes the label field's current value. If
                  // InitializeOttherValidationMessageLabelElement has not run yet, AssociatedLabel
                  // is null.
                  this._txtOttherValidationMessage.AssociatedLabel = this._lblOttherValidationMessageLabel;

                  #region Triggers
                  // Every change to the text box posts back to the ChangedAddress action through
                  // Ajax. The form is submitted (BypassFormSubmit false) and blocked while the
                  // request runs, and AreaName and ControllerName come from this controller.
                  this._txtOttherValidationMessage.OnChange.Add(new MVCViewElementPostBackTrigger
                  {
                      AreaName = AreaName,
                      ControllerName = ControllerName,
                      BypassFormSubmit = false,
                                                          ActionName = @"ChangedAddress",
                                                          UseAjax = true,
                                                          BlockForm = true
                  });
                  #endregion



                 #region Backend Logic
                 // The node is picked only when three conditions hold together: the current
                 // certificate has a value, OtherValidationMessage is not null, and that node's
                 // IsEnabled is true. If any one fails, the result is null and the identifier step
                 // is skipped.
                 var ottherValidationMessage = this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage != null && this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.IsEnabled ? this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage : null;
                 // When this is skipped, the node keeps whatever NodeId it already had.
                 if (ottherValidationMessage != null)
                 {
                     // The identifier carries the same name, label text and sentence code as the
                     // text box and label, so the node can be matched back to these elements.
                     var ottherValidationMessageIdentifier = new MVCViewElementNodeIdentifier(ottherValidationMessage)
                     {
                          Name = @"txtOttherValidationMessage",
                          Label = new StringValueWrapper(@"Other Validation Message:"),
                          SentenceCode = new StringValueWrapper(@"Community.Certificatekb.RecognizedCertificateEdit.txtOttherValidationMessage")
                     };
                     // The identifier is stored on the model node itself, not on the text box, so
                     // it travels with the model data.
                     ottherValidationMessage.NodeId = ottherValidationMessageIdentifier;
                 }

                 // Runs even when the node was disabled or missing. The single key joins the
                 // controller prefix with the ChangedAddress action that the OnChange trigger
                 // above posts to.
                 this.GetServiceActionConfiguration(new List<string>{@"RecognizedCertificateEdit.ChangedAddress"}, this._txtOttherValidationMessage);
                 #endregion

              }

        }

        /// <summary>
        /// Initialize Function for Cell tblCertificateInfoTable_trRow8_tdCell3
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell3Element()
        {
               // The validation cell is created with no child collection; this method only sets
               // its id, CSS class and parent.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 == null)
               {
                   // No ChildElements are assigned here, so the cell has no children unless other
                   // code adds them later.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 = new MVCViewTableCell()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell3",
                        CssClass = @"Validation",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8
                   };

               }
        }

        /// <summary>
        /// Initialize Function for FieldSet fdsAdvancedOptionsFieldSet
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetElement()
        {
               // Guards against building the field set twice, so its table is built and added only
               // once.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet == null)
               {
                   // The field set's parent is the tdCell1 of row 2 in the general information
                   // content table, and it gets a legend text and the sentence code for that
                   // legend. The field is assigned before its table is built so the table can use
                   // it as ParentElement.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet = new MVCViewFieldSet()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1,
                                    Legend = new StringValueWrapper(@"Advanced Options"),
                                    SentenceCode = "Community.Certificatekb.RecognizedCertificateEdit.swAdvancedOptions"
                   };

                  
                  ////Initialize the child elements

                  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                      // Builds the advanced options table, and with it both of that table's rows.
                      this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableElement();
                      // The table becomes the field set's only child element.
                      this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable);
               }
        }

        /// <summary>
        /// Initialize Function for Table fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableElement()
        {
               // Guards against building the table twice, so its rows are added to ChildElements
               // only once.
               if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable == null)
               {
                   // The table is assigned to its field before its rows are built, so each row
                   // initializer can use this table as its ParentElement. Rows go into
                   // ChildElements rather than a Cells collection like the one the row above uses.
                   this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable = new MVCViewTable()
                   {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable",
                        CssClass = @"Form",
                        
                                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet
                   };

                  
                  ////Initialize the child elements

                  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                      // Row 0 is built and added first, so it comes before row 1 in ChildElements.
                      this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Element();
                      // The table holds the same row instance as the Row0 backing field.
                      this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0);
                      // Row 1 is built second and added after row 0.
                      this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Element();
                      // Adding row 1 completes the table's child collection; after this the table
                      // holds exactly these two rows.
                      this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1);
               }
        }

	#endregion

    
    }

}
