/*
 * Builds, on first request, the part of the award edit view that holds internal comments: a
 * fieldset containing a comments table, a break line, an attachments table and a no-documents
 * table, with the comments table going down to a row, two cells, a label and a text area. Each
 * method returns at once if its backing field is already set, so repeated calls reuse the same
 * element. Otherwise it creates the element, sets its controller, id, style and parent, stores it
 * in the field, then builds and attaches its children in display order. It registers itself with
 * AddViewElementInstance last, so its children are registered before it. Because each child reads
 * its parent's field for ParentElement, the parent must be stored before its children are built.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region AwardEditControllerGenerated
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Methods to Initialize ViewElements
        /// <summary>Meth[Title:AwardInternalCommentsGEN, Id:AwardInternalCommentsGEN].</summary>
        public virtual void InitializeAwardInternalCommentsGENElement()
        {
            // The null check makes this method idempotent: a second call neither rebuilds the
            // subtree nor registers it twice.
            if (this._fdsAwardInternalCommentsGEN == null)
            {
				// One wrapper instance is shared by the help text, title and legend, so all three
				// show the same caption.
				StringValueWrapper _localizadoAwardInternalCommentsGEN = new StringValueWrapper("Internal Information");
                AwardEditControllerGenerated currentController = this;
                MVCViewFieldSet _elementCreated = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsAwardInternalCommentsGEN");
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "fdsAwardInternalCommentsGEN";
				// The delegate runs each time visibility is read, so it follows the current model.
				// The fieldset shows when there are no available request lots or the current award
				// is not marked new; IsNew of null or false counts as not new. With 2 lots and
				// IsNew true it is hidden; with 0 lots it shows whatever IsNew holds.
				_elementCreated.IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => this.Model.AvailableRequestLots.Value.Count() <= 0 || !object.Equals(this.Model.CurrentAward.Value.IsNew, true)));
				_elementCreated.ParentElement = this._stpRepliesSelection;
				_elementCreated.HelpText = _localizadoAwardInternalCommentsGEN;
				_elementCreated.Title = _localizadoAwardInternalCommentsGEN;
				_elementCreated.Legend = _localizadoAwardInternalCommentsGEN;
				_elementCreated.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsAwardInternalCommentsGEN.ScreenElementHelpText";
				#endregion
                // Stored before the children are built, because
                // InitializeAwardGridCommentsGENElement reads this field as the table's
                // ParentElement; building the children first would leave that parent null.
                currentController._fdsAwardInternalCommentsGEN = _elementCreated;
                // Children are added in display order: comments table, break line, attachments
                // table, then the no-documents table.
                this._fdsAwardInternalCommentsGEN.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAwardGridCommentsGENElement();
                this._fdsAwardInternalCommentsGEN.ChildElements.Add(this._tblAwardGridCommentsGEN);
                this.InitializeAwardInternalCommentsGENBreakLine9Element();
                this._fdsAwardInternalCommentsGEN.ChildElements.Add(this._fdsAwardInternalCommentsGENBrkBreakLine9);
                this.InitializeAwardAttachmentsTableElement();
                this._fdsAwardInternalCommentsGEN.ChildElements.Add(this._tblAwardAttachmentsTable);
                this.InitializeAwardAttachmentNoDocsElement();
                this._fdsAwardInternalCommentsGEN.ChildElements.Add(this._tblAwardAttachmentNoDocs);
                // Registered only after every child is attached, so the registered fieldset is
                // complete.
                this.AddViewElementInstance("AwardInternalCommentsGEN", this._fdsAwardInternalCommentsGEN);
            }
        }

        /// <summary>Meth[Title:AwardGridCommentsGEN, Id:AwardGridCommentsGEN].</summary>
        public virtual void InitializeAwardGridCommentsGENElement()
        {
            if (this._tblAwardGridCommentsGEN == null)
            {
                AwardEditControllerGenerated currentController = this;
                MVCViewTable _elementCreated = new MVCViewTable();
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "tblAwardGridCommentsGEN";
				_elementCreated.CssClass = "Form";
				// When this runs through InitializeAwardInternalCommentsGENElement the fieldset
				// field is already set; a direct first call would give the table a null parent.
				_elementCreated.ParentElement = this._fdsAwardInternalCommentsGEN;
				#endregion
                // Must be set before InitializeAwardCommentRowGenElement, which reads this field
                // as the row's parent.
                currentController._tblAwardGridCommentsGEN = _elementCreated;
                this._tblAwardGridCommentsGEN.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAwardCommentRowGenElement();
                this._tblAwardGridCommentsGEN.ChildElements.Add(this._trAwardCommentRowGen);
                this.AddViewElementInstance("AwardGridCommentsGEN", this._tblAwardGridCommentsGEN);
            }
        }

        /// <summary>Meth[Title:AwardCommentRowGen, Id:AwardCommentRowGen].</summary>
        public virtual void InitializeAwardCommentRowGenElement()
        {
            if (this._trAwardCommentRowGen == null)
            {
                AwardEditControllerGenerated currentController = this;
                MVCViewTableRow _elementCreated = new MVCViewTableRow();
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "trAwardCommentRowGen";
				_elementCreated.CssClass = "AlignTop";
				_elementCreated.ParentElement = this._tblAwardGridCommentsGEN;
				#endregion
                currentController._trAwardCommentRowGen = _elementCreated;
                // A row holds cells rather than generic child elements, so the label cell and then
                // the value cell are added in column order.
                this._trAwardCommentRowGen.Cells = new MVCViewTableCellCollection();
				this.InitializeAwardCommentCellLabelGENElement();
                this._trAwardCommentRowGen.Cells.Add(this._tdAwardCommentCellLabelGEN);
                this.InitializeAwardCommentCellValueGENElement();
                this._trAwardCommentRowGen.Cells.Add(this._tdAwardCommentCellValueGEN);
                this.AddViewElementInstance("AwardCommentRowGen", this._trAwardCommentRowGen);
            }
        }

        /// <summary>Meth[Title:AwardCommentCellLabelGEN, Id:AwardCommentCellLabelGEN].</summary>
        public virtual void InitializeAwardCommentCellLabelGENElement()
        {
            if (this._tdAwardCommentCellLabelGEN == null)
            {
                AwardEditControllerGenerated currentController = this;
                MVCViewTableCell _elementCreated = new MVCViewTableCell();
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "tdAwardCommentCellLabelGEN";
				_elementCreated.CssClass = "Label pull-top";
				_elementCreated.ParentElement = this._trAwardCommentRowGen;
				#endregion
                // Set before the label is built so that the label's ParentElement points at this
                // cell.
                currentController._tdAwardCommentCellLabelGEN = _elementCreated;
                this._tdAwardCommentCellLabelGEN.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAwardCommentLabelElement();
                this._tdAwardCommentCellLabelGEN.ChildElements.Add(this._lblAwardCommentLabel);
                this.AddViewElementInstance("AwardCommentCellLabelGEN", this._tdAwardCommentCellLabelGEN);
            }
        }

        /// <summary>Meth[Title:AwardCommentLabel, Id:AwardCommentLabel].</summary>
        public virtual void InitializeAwardCommentLabelElement()
        {
            if (this._lblAwardCommentLabel == null)
            {
				// The same caption is used for the label's help text, title and visible text.
				StringValueWrapper _localizadoAwardCommentLabel = new StringValueWrapper("Comment:");
                AwardEditControllerGenerated currentController = this;
                MVCViewLabel _elementCreated = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardCommentLabel");
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "lblAwardCommentLabel";
				_elementCreated.CssClass = "VortaSpan Label0 LineHeigth11";
				_elementCreated.ParentElement = this._tdAwardCommentCellLabelGEN;
				_elementCreated.HelpText = _localizadoAwardCommentLabel;
				_elementCreated.Title = _localizadoAwardCommentLabel;
				_elementCreated.Text = _localizadoAwardCommentLabel;
				#endregion
                currentController._lblAwardCommentLabel = _elementCreated;
                // This branch runs only when the text is a format wrapper. Each format value
                // becomes an entry with an empty Name, and a value with no content becomes an
                // empty string. The list is serialized into the data-sentencevalues HTML
                // attribute.
                if (this._lblAwardCommentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _listValuesToUse = new List<object>();
                    StringFormatValueWrapper _cnvWrapper = this._lblAwardCommentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapperToUse in _cnvWrapper.Values)
                    {
                        _listValuesToUse.Add(new { Name = string.Empty, Value = _valWrapperToUse.HasValue ? _valWrapperToUse.Value : string.Empty });
                    }
                    this._lblAwardCommentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_listValuesToUse);
                }
                // Registered after the optional attribute is set, so the registered label already
                // carries it.
                this.AddViewElementInstance("AwardCommentLabel", this._lblAwardCommentLabel);
            }
        }

        /// <summary>Meth[Title:AwardCommentCellValueGEN, Id:AwardCommentCellValueGEN].</summary>
        public virtual void InitializeAwardCommentCellValueGENElement()
        {
            if (this._tdAwardCommentCellValueGEN == null)
            {
                AwardEditControllerGenerated currentController = this;
                MVCViewTableCell _elementCreated = new MVCViewTableCell();
				#region Initializations
				_elementCreated.Controller = this;
				_elementCreated.Id = "tdAwardCommentCellValueGEN";
				_elementCreated.CssClass = "Field";
				_elementCreated.ParentElement = this._trAwardCommentRowGen;
				#endregion
                // Set before InitializeAwardCommentValueElement runs, so the text area it creates
                // can take this cell as its parent.
                currentController._tdAwardCommentCellValueGEN = _elementCreated;
                this._tdAwardCommentCellValueGEN.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAwardCommentValueElement();
                // The text area comes from _txaAwardCommentValue, which
                // InitializeAwardCommentValueElement fills on the line before; if that call leaves
                // the field null, a null entry is added here.
                this._tdAwardCommentCellValueGEN.ChildElements.Add(this._txaAwardCommentValue);
                this.AddViewElementInstance("AwardCommentCellValueGEN", this._tdAwardCommentCellValueGEN);
            }
        }
        #endregion
    }
	#endregion
}
