/*
 * Builds, on demand, one part of a view element tree for displaying a recognized certificate: rows
 * four and five of a certificate information table, with a label, an editable textbox and a
 * validation cell for the OCSP location, and a label cell for the CRL address. Each method creates
 * its element only while its backing field is null, sets Controller, Id and ParentElement, then
 * calls the methods for its children and adds the resulting fields to its own collection. Control
 * therefore runs top-down, from a row to its cells to the controls inside them. The fields are the
 * shared state: a child reads its parent's field as ParentElement, and the OCSP textbox reads the
 * label field, so parents and labels must be assigned before the elements that point at them. The
 * textbox also reads the controller's Model, attaches a postback trigger and may write a node
 * identifier onto the model's OCSP location value.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using SD=System.Drawing;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
{

    #region Element Initializations
    
    
    /// <summary>
    /// Builds row four of the certificate information table and its three cells, in label, field,
    /// validation order. The null check makes repeat calls do nothing, so a second call leaves the
    /// existing row and its cells untouched. ParentElement copies whatever the certificate
    /// information table field holds at this moment, so that table should be assigned before this
    /// method runs.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 == null)
         {
            // The row field is assigned before any cell is built because each cell method reads
            // this field as its ParentElement. Building the cells first would leave them pointing
            // at whatever the field held earlier.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable,
                                                                                                  };
                                                                                                  
                                            // A fresh cell collection is created and then filled,
                                            // so the order of cells on the row follows the order
                                            // of the Add calls below: cell one, then cell two,
                                            // then cell three.
                                            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Each Initialize call must come before its Add, since the Add reads the cell field
            // that the call fills in. If a cell was already built, the call does nothing and that
            // existing instance is added here.
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell1Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1);
                           this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell2Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2);
                           this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell3Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3);
                        }
    }
    
    /// <summary>
    /// Builds the first cell of row four, styled with the Label CSS class, and places the OCSP
    /// location label inside it. Like the other builders, it does nothing if the cell already
    /// exists.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell1Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 == null)
         {
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell1",
                                                                                                        CssClass = "Label",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4,
                                                                                                  };
                                                                                                  
                                            // The child collection is created before the label is
                                            // built, so the label, whose ParentElement reads this
                                            // cell field, can be added straight after its builder
                                            // returns.
                                            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeOCSPLocationLabelElement();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.ChildElements.Add(this._lblOCSPLocationLabel);
                        }
    }
    
    /// <summary>
    /// Builds the label for the OCSP location field. The label uses the same sentence code as the
    /// textbox, and AssociatedElementId names the textbox Id, so changing the textbox Id without
    /// changing this value breaks the link between the two.
    /// </summary>
    public virtual void InitializeOCSPLocationLabelElement()
    {
                if (this._lblOCSPLocationLabel == null)
        {
           // Both label builders here register the same screen code for this display through
           // AddIfNew before they create their label.
           base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
           this._lblOCSPLocationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.txtOCSPLocation")
                                            {
                                                Controller = this,
                                                Id = "lblOCSPLocationLabel",
                                                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1,
                                                AssociatedElementId = "txtOCSPLocation",
                                            };
           // The text is a fixed literal wrapped in a StringValueWrapper. The same literal is used
           // again as the node identifier label in InitializeOCSPLocationElement, so a change of
           // wording belongs in both places.
           this._lblOCSPLocationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OCSP Location:");
            // This branch runs only when Text is a StringFormatValueWrapper. It then turns each of
            // the wrapper's values into an object with an empty Key and that value, using an empty
            // string when the value is unset, and stores the list as JSON in the
            // data-sentencevalues attribute. For example, the values "A" and one unset value give
            // two entries, one with Value "A" and one with an empty Value.
            if (this._lblOCSPLocationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                var sentences = this._lblOCSPLocationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentence in sentences.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                // The indexer assignment replaces any earlier data-sentencevalues entry on the
                // label rather than adding to it.
                this._lblOCSPLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
           
                    }
    }
    
    /// <summary>
    /// Builds the second cell of row four, styled with the Field class, which holds the OCSP
    /// location textbox.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell2Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 == null)
         {
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell2",
                                                                                                        CssClass = "Field",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4,
                                                                                                  };
                                                                                                  
                                            // As in the label cell, the child collection exists
                                            // before the textbox is built, so the textbox can be
                                            // added as soon as its builder returns.
                                            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeOCSPLocationElement();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.ChildElements.Add(this._txtOCSPLocation);
                        }
    }
    
    /// <summary>
    /// This builds the editable OCSP location textbox. Its ValueNode depends on the model holding a
    /// current certificate, and the element depends on the label having been built first.
    /// </summary>
    public virtual void InitializeOCSPLocationElement()
    {
                if (this._txtOCSPLocation == null)
        {
            			// One tooltip wrapper is created here and assigned to both HelpText and
            			// Title below, so both properties hold the same instance.
            			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

           
            // The textbox is bound twice. Value is read once, here, from
            // Model.CurrentRecognizedCertificate.Value.OCSPLocation, while ValueNode is a delegate
            // that reads the same path each time it is called. Value is left null when HasValue is
            // false, while ValueNode uses .Value without checking HasValue, so calling it needs a
            // current certificate, unlike the guarded block further down.
            this._txtOCSPLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.RecognizedCertificateDisplay.txtOCSPLocation")
                                                {
                                                Controller = this,
                                                Id = "txtOCSPLocation",
                                                Name= "txtOCSPLocation",
                                                ValueNode = delegate() {return this.Model.CurrentRecognizedCertificate.Value.OCSPLocation;},
                                                ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2,
                                                HelpText = toolTip,
												Title = toolTip,
                                                Value = this.Model.CurrentRecognizedCertificate.HasValue ? this.Model.CurrentRecognizedCertificate.Value.OCSPLocation : null,
                                                };

            // AssociatedLabel takes the label field as it stands at this point. The label exists
            // here because row four builds cell one before cell two; calling this method on its
            // own before the label is built sets AssociatedLabel to null.
            this._txtOCSPLocation.AssociatedLabel = this._lblOCSPLocationLabel;

            			// Any change to the textbox posts back to the ChangedAddress action
            			// through Ajax, with the form blocked while the request runs. AreaName and
            			// ControllerName come from this controller, so the trigger targets the
            			// same controller that owns the element.
            			this._txtOCSPLocation.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "ChangedAddress",
				UseAjax = true,
				BlockForm = true
			});

                // The node identifier is attached only when a current certificate exists, its OCSP
                // location is not null and that location is enabled; otherwise the location's
                // NodeId is not touched here. The order of the three checks matters, because each
                // later check dereferences what the earlier one tested.
                if (this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.OCSPLocation != null && this.Model.CurrentRecognizedCertificate.Value.OCSPLocation.IsEnabled)
        {
           // The identifier is built from the OCSP location value and given the textbox Name, the
           // label literal and the textbox sentence code, so it describes the same element the
           // user edits. It must come after the textbox is constructed because it reads
           // _txtOCSPLocation.Name.
           Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier OCSPLocationNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.OCSPLocation);
           OCSPLocationNodeIdentifier.Name = this._txtOCSPLocation.Name;
                       OCSPLocationNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OCSP Location:");
                                   OCSPLocationNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.txtOCSPLocation");
                       // Assigning NodeId writes onto the model's value object, so this method
                       // changes Model state as well as the view tree.
                       this.Model.CurrentRecognizedCertificate.Value.OCSPLocation.NodeId = OCSPLocationNodeIdentifier;
        }
                // The service action key RecognizedCertificateDisplay.ChangedAddress matches the
                // ChangedAddress action used by the OnChange trigger above. Keep the two names in
                // step when renaming either one.
                this.GetServiceActionConfiguration(new[] { "RecognizedCertificateDisplay.ChangedAddress" }, this._txtOCSPLocation);
           
                    }
    }
    
    /// <summary>
    /// Builds the third cell of row four, styled with the Validation class. Unlike the label and
    /// field cells, it creates no child collection and adds no children here.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell3Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 == null)
         {
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell3",
                                                                                                        CssClass = "Validation",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4,
                                                                                                  };
                                                                                                  
                        }
    }
    
    /// <summary>
    /// Builds row five of the same table in the same way as row four: the row field is assigned
    /// first, then a fresh cell collection is filled with cells one, two and three in that order.
    /// Its ParentElement also copies the certificate information table field as it stands when the
    /// method is called.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 == null)
         {
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable,
                                                                                                  };
                                                                                                  
                                            // The collection is created after the row exists and
                                            // before any cell is built. A row rebuilt from null
                                            // therefore gets a new list, even when its cells were
                                            // built earlier and are simply added again.
                                            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell1Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1);
                           this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell2Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2);
                           this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell3Element();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3);
                        }
    }
    
    /// <summary>
    /// Builds the first cell of row five, styled with the Label class, to hold the CRL address
    /// label. The cell field is set before the label builder runs, so the label can read it as its
    /// parent.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell1Element()
    {
        if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 == null)
         {
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                                                                                                  {
                                                                                                        Controller = this,
                                                                                                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell1",
                                                                                                        CssClass = "Label",
                                                                                                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5,
                                                                                                  };
                                                                                                  
                                            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeCRLAddressLabelElement();
               this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.ChildElements.Add(this._lblCRLAddressLabel);
                        }
    }
    
    /// <summary>
    /// Builds the CRL address label in the same way as the OCSP one. It registers the screen code,
    /// uses the txtCRLAddress sentence code, names txtCRLAddress as its associated element and sets
    /// a fixed text.
    /// </summary>
    public virtual void InitializeCRLAddressLabelElement()
    {
                if (this._lblCRLAddressLabel == null)
        {
           base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
           this._lblCRLAddressLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.txtCRLAddress")
                                            {
                                                Controller = this,
                                                Id = "lblCRLAddressLabel",
                                                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1,
                                                AssociatedElementId = "txtCRLAddress",
                                            };
           this._lblCRLAddressLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CRL Address:");
            // This is the same conversion as for the OCSP label: only a StringFormatValueWrapper
            // text produces a data-sentencevalues attribute, and each unset value is written as an
            // empty string.
            if (this._lblCRLAddressLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                var sentences = this._lblCRLAddressLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentence in sentences.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                this._lblCRLAddressLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
           
                    }
    }
    
    #endregion

}
}
