/*
 * Builds, on demand, two rows of a view-element table in the TSA provider edit form, each made of
 * a label cell, a field cell and a validation cell, and each shown only while the current
 * provider's UseBackupProviders flag is true. The first row pairs a "1st Try:" label with a
 * drop-down bound to BackupProviderName1. The second pairs a "2nd Try:" label with a second
 * drop-down. Every Initialize method creates its element only if the backing field is still null,
 * so repeated calls reuse one instance. Rows call their cell initializers, cells call their label
 * or select initializers, and each child is added only after the parent's field is set, so every
 * ParentElement link points at a real object.
 */
using System;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic; 

using AlneDex.Services.Community.Contracts; 

using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.CommonBusiness.Mvc; 

using AlneDex.Mvc.Community.Tsaproxy.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary> 
    /// Class TSAProviderEditControllerGenerated.  
    /// </summary> 
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        public virtual void InitializeAFPFSP2GenAFPTAFPR2Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR2 == null)
            {
                // IsVisible is a delegate, so the flag is read each time visibility is asked for,
                // not once here; the row follows later changes to UseBackupProviders.
                // ParentElement copies whatever _fdsAFPFSP2GenTblAFPT holds now, so the table must
                // be initialized first or the link stays null.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2", IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentTSAProvider.Value.UseBackupProviders.Value), ParentElement = _fdsAFPFSP2GenTblAFPT };

                // The cell collection is created only inside the null check, so calling this
                // method again never adds the three cells a second time.
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add because the Add reads the field it
                // fills; the call order fixes the column order as label, field, validation.
                InitializeAFPFSP2GenAFPTAFPR2AFPC4Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4);
                InitializeAFPFSP2GenAFPTAFPR2AFPC5Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5);
                InitializeAFPFSP2GenAFPTAFPR2AFPC6Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6);
            }
        }

        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC4Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 == null)
            {
                // The cell is stored in its field before its child is built, so the label's
                // ParentElement picks up this cell instead of null.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC4", CssClass = @"Label", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };

                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFirstTryGenElement();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements.Add(_lblFirstTryGen);
            }
        } 


        public virtual void InitializeFirstTryGenElement()
        {
            if (this._lblFirstTryGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                StringValueWrapper _lblFirstTryGenSentence = new StringValueWrapper(@"1st Try:");

                // The sentence code passed to the constructor matches the SentenceCode later
                // written onto the select's node identifier, and AssociatedElementId points at the
                // select's Id "selBackupProvider1".
                this._lblFirstTryGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderEdit.lblFirstTryGen") { Controller = this, Id = @"lblFirstTryGen", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4, HelpText = _lblFirstTryGenSentence, Title = _lblFirstTryGenSentence, Text = _lblFirstTryGenSentence, AssociatedElementId = @"selBackupProvider1" };

                 
                // Only a format wrapper has argument values to export for client script; for any
                // other text type no data-sentencevalues attribute is written.
                if (this._lblFirstTryGen.Text is StringFormatValueWrapper)
                {
                    var lblFirstTryGenTextJSStringValues = new System.Collections.Generic.List<object>();

                    StringFormatValueWrapper lblFirstTryGenTextStringFormatValue = this._lblFirstTryGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemValue in lblFirstTryGenTextStringFormatValue.Values)
                    {
                        // Each argument becomes an object with an empty Name and its value, a
                        // missing value turned into an empty string; arguments "A" and an unset
                        // one give [{Name:"",Value:"A"},{Name:"",Value:""}].
                        lblFirstTryGenTextJSStringValues.Add(new { Name = String.Empty, Value = (itemValue.HasValue ? itemValue.Value : String.Empty) });
                    }

                    // The list is serialized in a form meant for an HTML attribute value, so the
                    // JSON can be embedded in the label's markup.
                    this._lblFirstTryGen.Attributes["data-sentencevalues"] = 
                       JsonHelper.SerializeToHtmlAttribute(lblFirstTryGenTextJSStringValues);
                }
            }
        }

        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC5Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 == null)
            {
                // The CSS class Field sets this cell apart from the Label and Validation cells of
                // the same row.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5", CssClass = @"Field", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };

                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBackupProvider1Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements.Add(_selBackupProvider1);
            }
        } 


        public virtual void InitializeBackupProvider1Element()
        {
            if (this._selBackupProvider1 == null)
            {
                // The sentence is empty, so the select's help text and title are empty strings.
                StringValueWrapper selBackupProvider1Sentence = new StringValueWrapper(@"");

                // ValueNode is a lambda, so the bound model node is looked up each time it is
                // read; Name is the key under which the chosen value is posted back.
                this._selBackupProvider1 = new MVCViewSelect(@"Community.Tsaproxy.TSAProviderEdit.selBackupProvider1") { Controller = this, Id = @"selBackupProvider1", Name = @"selBackupProvider1", ValueNode = () => base.Model.CurrentTSAProvider.Value.BackupProviderName1, Width = new Unit(@"250px"), ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5, HelpText = selBackupProvider1Sentence, Title = selBackupProvider1Sentence, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down };
                // The options are built from the model's TimeStamps collection, one option per
                // provider node in it.
                AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModelValueNodeCollectionValueNode selBackupProvider1ItemValueCollection = base.Model.TimeStamps;
                // Each option both shows and submits the provider's name. It is marked selected
                // only when BackupProviderName1 has a value equal to that item's ProviderName;
                // with saved "B" and items "A","B" only the second is selected, and with no saved
                // name none is.
                this._selBackupProvider1.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel>(selBackupProvider1ItemValueCollection, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel>((item) => new MVCViewOption(null) { Text = item.Value.ProviderName, Value = item.Value.ProviderName, Selected = base.Model.CurrentTSAProvider.Value.BackupProviderName1.HasValue && base.Model.CurrentTSAProvider.Value.BackupProviderName1.Value.Equals(item.Value.ProviderName.Value) })); 
                // This is the reverse link of the label's AssociatedElementId, so label and select
                // refer to each other.
                this._selBackupProvider1.AssociatedLabel = _lblFirstTryGen;
                // The node identifier is attached only when a current provider exists, its
                // BackupProviderName1 node is not null and that node is enabled; otherwise the
                // node's NodeId is left as it was.
                if (base.Model.CurrentTSAProvider.HasValue && !ReferenceEquals(base.Model.CurrentTSAProvider.Value.BackupProviderName1, null) && base.Model.CurrentTSAProvider.Value.BackupProviderName1.IsEnabled)
                {
                    // The identifier carries the field name, label text and sentence code of this
                    // select, matching the values given to the label and select above.
                    MVCViewElementNodeIdentifier _selBackupProvider1NodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentTSAProvider.Value.BackupProviderName1);
                    _selBackupProvider1NodeIdentifier.Name = @"selBackupProvider1";
                    _selBackupProvider1NodeIdentifier.Label = new StringValueWrapper(@"1st Try:");
                    _selBackupProvider1NodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Tsaproxy.TSAProviderEdit.lblFirstTryGen");
                    base.Model.CurrentTSAProvider.Value.BackupProviderName1.NodeId = _selBackupProvider1NodeIdentifier;
                }
            }
        }



        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC6Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 == null)
            {
                // The validation cell gets only an Id, a CSS class and its parent here; no child
                // elements are created for it.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC6", CssClass = @"Validation", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };
            }
        } 

        public virtual void InitializeAFPFSP2GenAFPTAFPR3Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR3 == null)
            {
                // Same visibility delegate as the first row, so both backup rows appear and
                // disappear together.
                this._fdsAFPFSP2GenTblAFPTTrAFPR3 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR3", IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentTSAProvider.Value.UseBackupProviders.Value), ParentElement = _fdsAFPFSP2GenTblAFPT };

                _fdsAFPFSP2GenTblAFPTTrAFPR3.Cells = new MVCViewTableCellCollection();
                // Same pattern as the first row: build each cell, then add it, giving label,
                // field, validation order.
                InitializeAFPFSP2GenAFPTAFPR3AFPC7Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7);
                InitializeAFPFSP2GenAFPTAFPR3AFPC8Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8);
                InitializeAFPFSP2GenAFPTAFPR3AFPC9Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9);
            }
        }

        public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC7Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 == null)
            {
                // Stored before its label is built so the label's ParentElement refers to this
                // cell.
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC7", CssClass = @"Label", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3 };

                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSecondTryGenElement();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7.ChildElements.Add(_lblSecondTryGen);
            }
        } 


        public virtual void InitializeSecondTryGenElement()
        {
            if (this._lblSecondTryGen == null)
            {
                // A single wrapper again backs help text, title and text of the second label.
                StringValueWrapper _lblSecondTryGenSentence = new StringValueWrapper(@"2nd Try:");

                // AssociatedElementId ties this label to the element with Id "selBackupProvider2".
                this._lblSecondTryGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderEdit.lblSecondTryGen") { Controller = this, Id = @"lblSecondTryGen", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7, HelpText = _lblSecondTryGenSentence, Title = _lblSecondTryGenSentence, Text = _lblSecondTryGenSentence, AssociatedElementId = @"selBackupProvider2" };

                 
                // Same export as for the first label: only a format wrapper yields a
                // data-sentencevalues attribute.
                if (this._lblSecondTryGen.Text is StringFormatValueWrapper)
                {
                    var lblSecondTryGenTextJSStringValues = new System.Collections.Generic.List<object>();

                    StringFormatValueWrapper lblSecondTryGenTextStringFormatValue = this._lblSecondTryGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemValue in lblSecondTryGenTextStringFormatValue.Values)
                    {
                        // Each argument maps to an empty Name and its value, or an empty string
                        // when the value is unset.
                        lblSecondTryGenTextJSStringValues.Add(new { Name = String.Empty, Value = (itemValue.HasValue ? itemValue.Value : String.Empty) });
                    }

                    this._lblSecondTryGen.Attributes["data-sentencevalues"] = 
                       JsonHelper.SerializeToHtmlAttribute(lblSecondTryGenTextJSStringValues);
                }
            }
        }

        public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC8Element()
        {
            if (this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 == null)
            {
                // Field cell for the second backup provider, parented to the second row, which
                // must already be stored in its field.
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC8", CssClass = @"Field", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3 };

                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeBackupProvider2Element must leave _selBackupProvider2 set, since the
                // next line adds that field to the cell.
                InitializeBackupProvider2Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8.ChildElements.Add(_selBackupProvider2);
            }
        } 

    }
}
