/*
 * Lazily builds part of a controller's view-element tree: a three-cell table row for the
 * justification type of contract, and the start of a similar row for the sub type of contract.
 * Each Initialize method creates its element only while the element's backing field is null, so
 * repeated calls reuse the first instance. A row method creates the row, then calls its cell
 * methods in order and adds each cell, and a cell method does the same for its child label or
 * span. Visibility is given as lambdas that read Model when invoked, not when the element is
 * built.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
        /// <summary>
        /// Builds the justification row under _fdsObjectOfTheContractTblDetail, which should
        /// already be assigned, because ParentElement takes whatever that field holds at this
        /// moment.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowJustificationTypeOfContractElement()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract == null)
			{
				// The row's visibility lambda short-circuits: DisplayTypeOfContract is read only
				// when JustificationTypeOfContractCode has a value, so a notice with no code hides
				// the row whatever the display flag says.
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentNotice.Value.JustificationTypeOfContractCode.HasValue && Model.DisplayTypeOfContract.Value.Value; }), ParentElement = _fdsObjectOfTheContractTblDetail };
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned above before any cell is built, because each cell
                // copies that field into its ParentElement when it is created; the three Add calls
                // fix the cell order as label, field, validation.
                InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell1Element();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1);
                InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell2Element();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2);
                InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell3Element();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell3);
            }
        }
        public virtual void InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell1Element()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1 == null)
			{
				// The label cell holds only the caption label; its CssClass "Label" sets it apart
				// from the "Field" and "Validation" cells of the same row.
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract_tdCell1", CssClass = "Label", ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract };
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeJustificationTypeOfContractGenElement();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1.ChildElements.Add(_lblJustificationTypeOfContractGen);
            }
        }
        public virtual void InitializeJustificationTypeOfContractGenElement()
        {
			if (_lblJustificationTypeOfContractGen == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same caption and any change to it reaches all three.
				var languageSettingsTranslationText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Justification Type of Contract:");
				_lblJustificationTypeOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblJustificationTypeOfContractGen") { Controller = this, Id = "lblJustificationTypeOfContractGen", ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell1, HelpText = languageSettingsTranslationText, Title = languageSettingsTranslationText, Text = languageSettingsTranslationText };
				// This branch runs only when Text is a StringFormatValueWrapper, and then stores
				// the wrapper's values on the element as a data-sentencevalues attribute
				// serialized by JsonHelper.
				if (_lblJustificationTypeOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var text = _lblJustificationTypeOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
					{
						// A value without content becomes an empty string instead of being
						// skipped, so positions line up with the format's placeholders; values "A"
						// and an empty wrapper give two entries, languageValue "A" and "", each
						// with an empty languageKey.
						sentenceValues.Add(new { languageKey = "", languageValue = value.HasValue ? value.Value : System.String.Empty });
					}

					_lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}

        }
        /// <summary>
        /// The field cell holds two spans with opposite visibility on HasAccessToContractNotice:
        /// the real value when access is true, the N/A text when it is false, so at most one shows.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell2Element()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2 == null)
			{
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract_tdCell2", CssClass = "Field", ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract };
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell2JustificationTypeOfContractElement();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract);
                InitializeJustificationTypeOfContractNA2GenElement();
                _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2.ChildElements.Add(_spnJustificationTypeOfContractNA2Gen);
            }
        }
        public virtual void InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell2JustificationTypeOfContractElement()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract == null)
			{
				// ValueNode is a lambda that fetches the name node from the current notice on each
				// call, while IsVisible depends only on the access flag and not on whether a name
				// exists.
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract", ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return Model.CurrentNotice.Value.JustificationTypeOfContractName; }), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.HasAccessToContractNotice.Value.Value; }), ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2 };
				// Unlike ValueNode, Text is set once here: it gets the name node itself when both
				// CurrentNotice and the name have a value, otherwise null, which also keeps the
				// check below off a missing notice.
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.JustificationTypeOfContractName.HasValue ? Model.CurrentNotice.Value.JustificationTypeOfContractName : null;
				if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var text = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
					{
						sentenceValues.Add(new { languageKey = "", languageValue = value.HasValue ? value.Value : System.String.Empty });
					}

					_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// When the name node exists and is enabled, it gets an identifier whose Name
				// equals this span's Id, tying the model node to the element; the Id string above
				// and this Name must stay identical.
				if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.JustificationTypeOfContractName, null) && Model.CurrentNotice.Value.JustificationTypeOfContractName.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.JustificationTypeOfContractName);
					nodeId.Name = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract";
					Model.CurrentNotice.Value.JustificationTypeOfContractName.NodeId = nodeId;
				}
			}
        }
        /// <summary>
        /// Builds the fallback span shown in place of the value; it is a sibling of the value span
        /// inside the same field cell.
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractNA2GenElement()
        {
			if (_spnJustificationTypeOfContractNA2Gen == null)
			{
				var languageSettingsTranslationText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("N/A");
				// The negated access flag makes this span visible exactly when the value span is
				// hidden, provided HasAccessToContractNotice holds true or false.
				_spnJustificationTypeOfContractNA2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnJustificationTypeOfContractNA2Gen") { Controller = this, Id = "spnJustificationTypeOfContractNA2Gen", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return !Model.HasAccessToContractNotice.Value.Value; }), ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell2, HelpText = languageSettingsTranslationText, Title = languageSettingsTranslationText, Text = languageSettingsTranslationText };
				if (_spnJustificationTypeOfContractNA2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var text = _spnJustificationTypeOfContractNA2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
					{
						sentenceValues.Add(new { languageKey = "", languageValue = value.HasValue ? value.Value : System.String.Empty });
					}

					_spnJustificationTypeOfContractNA2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
        }
        /// <summary>
        /// The validation cell is created without a ChildElements collection, unlike the label and
        /// field cells, so code adding children to it must create one first.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowJustificationTypeOfContractCell3Element()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell3 == null)
			{
				// Its CssClass "Validation" is what marks it as the third column of the row.
				_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContractTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowJustificationTypeOfContract_tdCell3", CssClass = "Validation", ParentElement = _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract };
			}

        }
        /// <summary>
        /// Builds the sub type of contract row with the same pattern and the same parent table as
        /// the justification row.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowSubTypeOfContractElement()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract == null)
			{
				// This row is shown only when SubTypeOfContractCode has a value and
				// DisplayContractLocation is true; the second flag is read only if the first test
				// passes.
				_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentNotice.Value.SubTypeOfContractCode.HasValue && Model.DisplayContractLocation.Value.Value; }), ParentElement = _fdsObjectOfTheContractTblDetail };
				_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added in the order label, field, validation, after the row
                // field is set, so each cell gets this row as its parent.
                InitializeObjectOfTheContractDetailRowSubTypeOfContractCell1Element();
                _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1);
                InitializeObjectOfTheContractDetailRowSubTypeOfContractCell2Element();
                _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2);
                InitializeObjectOfTheContractDetailRowSubTypeOfContractCell3Element();
                _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell3);
            }
        }
        public virtual void InitializeObjectOfTheContractDetailRowSubTypeOfContractCell1Element()
        {
			if (_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1 == null)
			{
				// The row field must already be assigned here, since the cell copies it into
				// ParentElement when it is created.
				_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell1", CssClass = "Label", ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract };
				_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label method fills _lblSubtypeOfContractGen, which is added right after; if
                // that field is still null when the method returns, a null entry is added to the
                // cell's children.
                InitializeSubtypeOfContractGenElement();
                _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1.ChildElements.Add(_lblSubtypeOfContractGen);
            }
        }
    }
}

#pragma warning restore 1591
