/*
 * Builds, on demand, the view-element tree for the extra time interval row of the auction details
 * fieldset and for the bidding rules row of the form table. Each Initialize method creates its
 * element only while its backing field is null. It sets Controller, Id, CSS class and
 * ParentElement, stores the element in the field, then calls the child initializers and adds the
 * children they produce. Because each child reads its parent's field for ParentElement, calls must
 * run parent first. Running a child initializer first would capture the parent field's current
 * value, and the later parent call would not change it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The ContractNoticeViewController provides the base implementation for the Contract notice content view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Forward Declarations
		/// <summary>
		/// Read as the ParentElement of the extra time interval container table; none of the
		/// methods here assign it, so it must hold the fieldset before that table is initialized
		/// for the link to be made.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAuctionDetailsFieldSet;
		/// <summary>
		/// Stays null until InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement
		/// runs; the null check on it is what makes that method build the table, and add its row,
		/// only once.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExtraTimeInterval_Label;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExtraTimeInterval_Field;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3;
		/// <summary>
		/// Row hanging under _tblContainerTrRow2TdCell1TblForm; like the other fields, null means
		/// not yet built, and the row holds one cell that wraps the bidding rules fieldset.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowBiddingRules;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsBiddingRulesP2Gen;


        #endregion

        #region Declarations

		        /// <summary>
        /// Initializes the AuctionDetailsFieldSetExtraTimeInterval_Container element.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement()
        {
            // The whole body is guarded, so a second call neither replaces the table nor adds its
            // row a second time.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.Controller = this;
                
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.CssClass = "Form";
                // Takes whatever _fdsAuctionDetailsFieldSet holds at this moment; if that field is
                // still null the table is left without a parent and no later call relinks it.
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.ParentElement = _fdsAuctionDetailsFieldSet;
                // The field is stored before the row is built because
                // InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Element reads
                // this field to set the row's ParentElement.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container = fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container;
                // The collection must exist before the Add below; the row initializer only fills
                // the row field and does not touch this collection.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Element();
                // Adds the row held in the field, which is the one just built, or the one built
                // earlier if the row initializer had already run.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1);
            }
        }

        /// <summary>
        /// Initializes the AuctionDetailsFieldSetExtraTimeInterval_Container_trRow1 element.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Element()
        {
            // Guarding on the field keeps the three cells from being added twice when the row is
            // initialized again.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Controller = this;
                
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1";
                // The wrapped delegate is evaluated when the visibility is read, not here, so it
                // reflects the model at that time. It yields true only when the interval node's
                // IsVisible is true and AllowAutomaticAuctionExtraTime both has a value and is
                // true. For example, IsVisible true with AllowAutomaticAuctionExtraTime null gives
                // false, and the row is hidden.
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.IsVisible == true && ((Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue) && (Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value == true))));
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container;
                // Stored before any cell is built, since each of the three cell initializers uses
                // this field as its ParentElement.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1 = fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are initialized and added in the order label, field, validation, which
                // is the order they appear in the Cells collection.
                InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the AuctionDetailsFieldSetExtraTimeInterval_Container_trRow1_tdCell1 element.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1Element()
        {
            // Builds the label cell only once; its single child is the extra time interval label.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.Controller = this;
                
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell1";
                // The label, field and validation cells carry the CSS classes Label, Field and
                // Validation, which is the only styling difference between them.
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.CssClass = "Label";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1;
                // Created before the label initializer runs so that the Add below has a collection
                // to put the label into.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeExtraTimeInterval_LabelElement();
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.ChildElements.Add(_lblExtraTimeInterval_Label);
            }
        }

        /// <summary>
        /// Initializes the ExtraTimeInterval_Label element.
        /// </summary>
        public virtual void InitializeExtraTimeInterval_LabelElement()
        {
            // The label is created once and keeps the texts set here; later calls return without
            // touching it.
            if (_lblExtraTimeInterval_Label == null)
            {
               // A single wrapper instance is shared by HelpText, Title and Text, so all three
               // show the same fixed text.
               Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extra time interval");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExtraTimeInterval_Label");
                labelValue.Controller = this;
                
                labelValue.Id = "lblExtraTimeInterval_Label";
                labelValue.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1;
                labelValue.HelpText = titleStr;
                labelValue.Title = titleStr;
                labelValue.Text = titleStr;
                _lblExtraTimeInterval_Label = labelValue;
                // Only when Text is a format wrapper are its values serialized. Each value becomes
                // an entry whose id is string.Empty and whose value is the wrapper's value, or
                // string.Empty when it has none. For example, two values where the second has no
                // value give two entries, the second with an empty value. The list is written to
                // the data-sentencevalues attribute as HTML-attribute JSON.
                if (_lblExtraTimeInterval_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> jsonObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringValue = _lblExtraTimeInterval_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringValue.Values)
                    {
                        jsonObjectValues.Add(new 
                        {
                            id = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        }
                        );
                    }
                    _lblExtraTimeInterval_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValues);
                
                }
            }
        }

        /// <summary>
        /// Initializes the AuctionDetailsFieldSetExtraTimeInterval_Container_trRow1_tdCell2 element.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell2Element()
        {
            // Builds the field cell once; its single child is the span that shows the extra time
            // interval.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.Controller = this;
                
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell2";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.CssClass = "Field";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2 = fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2;
                // The collection is created before the span initializer runs so that the span can
                // be added right after it.
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeExtraTimeInterval_FieldElement();
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.ChildElements.Add(_spnExtraTimeInterval_Field);
            }
        }

        /// <summary>
        /// Initializes the ExtraTimeInterval_Field element.
        /// </summary>
        public virtual void InitializeExtraTimeInterval_FieldElement()
        {
        // Guards the span so that its Text and the model node's NodeId are set only on the first
        // call.
        if (_spnExtraTimeInterval_Field == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan extraTimeInterval_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                extraTimeInterval_Field.Controller = this;
                
                extraTimeInterval_Field.Id = "spnExtraTimeInterval_Field";
                // ValueNode is a delegate, so the node is looked up from the model each time it is
                // invoked rather than being fixed here.
                extraTimeInterval_Field.ValueNode = () => Model.CurrentEAuctionRequest.Value.ExtraTimeInterval;
                extraTimeInterval_Field.CssClass = "Width15 AlignRight";
                extraTimeInterval_Field.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2;
                _spnExtraTimeInterval_Field = extraTimeInterval_Field;
                // Text gets the interval node only when the request has a value and the node
                // reports HasValue; otherwise it is null. For example, a request whose interval
                // HasValue is false leaves Text null.
                _spnExtraTimeInterval_Field.Text = (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.HasValue ? Model.CurrentEAuctionRequest.Value.ExtraTimeInterval : null);
                // Uses the same format-wrapper handling as the label: each value is turned into an
                // entry with an empty id and its value, or an empty value when it has none, and
                // the entries are serialized into data-sentencevalues.
                if (_spnExtraTimeInterval_Field.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> jsonObjectValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringValue = _spnExtraTimeInterval_Field.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringValue.Values)
                {
                    jsonObjectValues.Add(new 
                    {
                        id = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    }
                    );
                }
                _spnExtraTimeInterval_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValues);
            
            }

                // This test checks the node against null and IsEnabled, not HasValue, so a node
                // that is enabled but empty still gets a NodeId even though Text above was left
                // null.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the span's Id, which
                    // ties that node to this span element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval);
                    viewElementNodeIdentifier.Name = "spnExtraTimeInterval_Field";
                    Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.NodeId = viewElementNodeIdentifier;
                }

            }
        }

        /// <summary>
        /// Initializes the AuctionDetailsFieldSetExtraTimeInterval_Container_trRow1_tdCell3 element.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell3Element()
        {
            // The validation cell is created with no ChildElements collection, so it holds no
            // children after this method.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3.Controller = this;
                
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell3";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3.CssClass = "Validation";
                fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3.ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
                _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3 = fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3;
            }
        }

        /// <summary>
        /// Initializes the tblContainer_trRow2_tdCell1_tblForm_trRowBiddingRules element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowBiddingRulesElement()
        {
            // Builds the bidding rules row once and gives it one cell.
            if (_tblContainerTrRow2TdCell1TblFormTrRowBiddingRules == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblContainerTrRow2TdCell1TblFormTrRowBiddingRules = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRules.Controller = this;
                
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRules.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBiddingRules";
                // Takes the current value of _tblContainerTrRow2TdCell1TblForm as the parent, so
                // that table should be initialized before this row.
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRules.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                // Stored before the cell is built because the cell initializer reads this field
                // for its ParentElement.
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRules = tblContainerTrRow2TdCell1TblFormTrRowBiddingRules;
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRules.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeContainerRow2Cell1FormRowBiddingRulesCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRules.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1);
            }
        }

        /// <summary>
        /// Initializes the tblContainer_trRow2_tdCell1_tblForm_trRowBiddingRules_tdCell1 element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowBiddingRulesCell1Element()
        {
            // Builds the cell once; its only child is the bidding rules fieldset returned through
            // _fdsBiddingRulesP2Gen.
            if (_tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1.Controller = this;
                
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBiddingRules_tdCell1";
                tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowBiddingRules;
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1 = tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1;
                // The collection is created before InitializeBiddingRulesP2GenElement runs so that
                // the fieldset can be added right after it.
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBiddingRulesP2GenElement();
                // Adds whatever _fdsBiddingRulesP2Gen holds after the initializer call; the field
                // is expected to be filled by that call.
                _tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1.ChildElements.Add(_fdsBiddingRulesP2Gen);
            }
        }
        #endregion

    }
}
