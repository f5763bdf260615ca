/*
 * Builds the lot-selection part of the award edit screen as a tree of view elements: an outer div
 * holding a client script and a fieldset, and a selectable grid inside the fieldset that is bound
 * to Model.AvailableRequestLots. Each Initialize method creates its element only while the backing
 * field is null, sets Controller, Id and ParentElement, and registers the element under a key with
 * AddViewElementInstance. Parents call their children's Initialize methods after storing their own
 * field, so each child reads a non-null ParentElement. Per-row cells are built separately;
 * InitializeLotNameColP2GenLotNameElement returns the name span for one grid row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        
        public virtual void InitializeLotSelectionAreaElement() {
            // The null guard makes repeated calls do nothing, so the div and its children are
            // created and registered once per controller instance.
            if ((_divLotSelectionArea == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tmpdivLotSelectionArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                tmpdivLotSelectionArea.Controller = this;
                tmpdivLotSelectionArea.Id = "divLotSelectionArea";
                // Visibility is a delegate, so it is worked out again each time it is read. It is
                // true only when the award type is ByPriceItem or ByLot, at least one lot is
                // available, and the award IsNew. For example, a new ByLot award with zero
                // available lots stays hidden.
                tmpdivLotSelectionArea.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return new bool?((((System.Object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.ByPriceItem) 
                                || System.Object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.ByLot)) 
                                    && (System.Linq.Enumerable.Count(this.Model.AvailableRequestLots.Value) > 0)) && System.Object.Equals(this.Model.CurrentAward.Value.IsNew, true)));
                });
                // This takes whatever _stpRepliesSelection holds at this moment. If that element
                // has not been initialised yet, the parent is null.
                tmpdivLotSelectionArea.ParentElement = _stpRepliesSelection;
                // The field is stored before the children are initialised because each child sets
                // its ParentElement from _divLotSelectionArea. Moving this assignment later would
                // give the children a null parent.
                this._divLotSelectionArea = tmpdivLotSelectionArea;
                this._divLotSelectionArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each Initialize call fills the backing field that the following Add reads.
                // Children are added in this order: script, fieldset, break line.
                InitializeDisableLotSelectionWithoutReplyElement();
                this._divLotSelectionArea.ChildElements.Add(this._scrDisableLotSelectionWithoutReply);
                InitializeLotSelectionP2GenElement();
                this._divLotSelectionArea.ChildElements.Add(this._fdsLotSelectionP2Gen);
                InitializeLotSelectionAreaLotSelectionBreakLineElement();
                this._divLotSelectionArea.ChildElements.Add(this._divLotSelectionAreaBrkLotSelectionBreakLine);
                // The registration key "LotSelectionArea" differs from the element Id
                // "divLotSelectionArea".
                this.AddViewElementInstance("LotSelectionArea", _divLotSelectionArea);
            }
        }
        
        public virtual void InitializeDisableLotSelectionWithoutReplyElement() {
            if ((this._scrDisableLotSelectionWithoutReply == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript tmpscrDisableLotSelectionWithoutReply = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript();
                tmpscrDisableLotSelectionWithoutReply.Controller = this;
                tmpscrDisableLotSelectionWithoutReply.Id = "scrDisableLotSelectionWithoutReply";
                // When this method is reached from InitializeLotSelectionAreaElement the div field
                // is already set. Calling it on its own first leaves the parent null.
                tmpscrDisableLotSelectionWithoutReply.ParentElement = _divLotSelectionArea;
                // Once the grid is ready, the script visits every hidden field whose id starts
                // with tdLotNameColP2Gen_hdnLotReplied_. For each one whose value is 'False', it
                // disables and hides the checkbox grdLotSelectionGrid_chkCheck_ followed by the
                // loop index. For example, the third hidden field (index 2) holding 'False' hides
                // grdLotSelectionGrid_chkCheck_2. The script uses the jQuery each position rather
                // than the id suffix, so hidden fields must appear in row order. Renaming the grid
                // or checkbox Ids breaks the script.
                tmpscrDisableLotSelectionWithoutReply.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("jQuery(\'#grdLotSelectionGrid\').ready(function(){ $(\'[id^=tdLotNameColP2Gen_hdnLotRep" +
                            "lied_]\').each(function( index ) {          if ($(\'#tdLotNameColP2Gen_hdnLotReplied_\'+index" +
                            ").val() == \'False\') {                  $(\'#grdLotSelectionGrid_chkCheck_\'+index).p" +
                            "rop(\'disabled\', true).prop(\'style\', \'display: none;\');               }          }); });" +
                            "");
                this._scrDisableLotSelectionWithoutReply = tmpscrDisableLotSelectionWithoutReply;
                // AddAttributes maps the attribute name "type" to "text/javascript" on the
                // rendered script element.
                _scrDisableLotSelectionWithoutReply.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("type")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript");
                this.AddViewElementInstance("DisableLotSelectionWithoutReply", _scrDisableLotSelectionWithoutReply);
            }
        }
        
        public virtual void InitializeLotSelectionP2GenElement() {
            if ((this._fdsLotSelectionP2Gen == null)) {
                // One wrapper is shared by the help text, title and legend, so all three show the
                // same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper LotSelectionP2Gen_P2GenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot Selection");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet tmpfdsLotSelectionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsLotSelectionP2Gen");
                tmpfdsLotSelectionP2Gen.Controller = this;
                tmpfdsLotSelectionP2Gen.Id = "fdsLotSelectionP2Gen";
                tmpfdsLotSelectionP2Gen.ParentElement = _divLotSelectionArea;
                tmpfdsLotSelectionP2Gen.HelpText = LotSelectionP2Gen_P2GenHelpText;
                tmpfdsLotSelectionP2Gen.Title = LotSelectionP2Gen_P2GenHelpText;
                tmpfdsLotSelectionP2Gen.Legend = LotSelectionP2Gen_P2GenHelpText;
                // The sentence code is the constructor key with ".ScreenElementHelpText" appended.
                tmpfdsLotSelectionP2Gen.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsLotSelectionP2Gen.ScreenElementHelpText";
                // As with the div, the field is set before the grid is initialised so that the
                // grid's ParentElement is not null.
                this._fdsLotSelectionP2Gen = tmpfdsLotSelectionP2Gen;
                this._fdsLotSelectionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeLotSelectionGridElement();
                this._fdsLotSelectionP2Gen.ChildElements.Add(this._grdLotSelectionGrid);
                this.AddViewElementInstance("LotSelectionP2Gen", _fdsLotSelectionP2Gen);
            }
        }
        
        public virtual void InitializeLotSelectionGridElement() {
            if ((this._grdLotSelectionGrid == null)) {
                // An empty wrapper is shared by the grid's help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper LotSelectionGrid_ScreenElementHelpTex = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid tmpgrdLotSelectionGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdLotSelectionGrid");
                tmpgrdLotSelectionGrid.Controller = this;
                tmpgrdLotSelectionGrid.Id = "grdLotSelectionGrid";
                // The lambda reads Model.AvailableRequestLots each time the value node is
                // requested, not when the grid is built.
                tmpgrdLotSelectionGrid.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                    return this.Model.AvailableRequestLots;});
                tmpgrdLotSelectionGrid.ParentElement = _fdsLotSelectionP2Gen;
                tmpgrdLotSelectionGrid.HelpText = LotSelectionGrid_ScreenElementHelpTex;
                tmpgrdLotSelectionGrid.Title = LotSelectionGrid_ScreenElementHelpTex;
                tmpgrdLotSelectionGrid.TableCssClass = "FenlalioGrid";
                // Selection is enabled with multiple rows allowed. The checkbox header column
                // below supports it.
                tmpgrdLotSelectionGrid.IsSelectable = true;
                tmpgrdLotSelectionGrid.IsMultiSelection = true;
                this._grdLotSelectionGrid = tmpgrdLotSelectionGrid;
                // The column widths are 5% for the checkbox, 30% for the name, 50% for the
                // description and 15% for the number, which sums to 100%.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tHCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                _tHCheck.Id = "grdLotSelectionGrid_thCheck";
                _tHCheck.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _tHCheck.DisplayOrderBy = false;
                _tHCheck.Width = new System.Web.UI.WebControls.Unit("5.0%");
                this._grdLotSelectionGrid.HeaderColumns.Add(_tHCheck);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _thCheckCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
                // The client script targets this Id with an underscore and the row index appended,
                // so changing it breaks the script.
                _thCheckCheckBox.Id = "grdLotSelectionGrid_chkCheck";
                _thCheckCheckBox.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                _thCheckCheckBox.Name = "grdLotSelectionGrid";
                _thCheckCheckBox.IsChecked = false;
                _thCheckCheckBox.InsideColumnHeader = true;
                // HasSelectAll on a checkbox placed in the column header gives the grid a
                // select-all control.
                _thCheckCheckBox.HasSelectAll = true;
                _tHCheck.CheckBox = _thCheckCheckBox;
                // Each column key is built from the grid's resource prefix and a column name, with
                // a trailing "@".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tHLotNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdLotNameColP2G" +
                            "en@");
                _tHLotNameCol.Id = "grdLotSelectionGrid_thLotNameCol";
                _tHLotNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                _tHLotNameCol.DisplayOrderBy = false;
                _tHLotNameCol.Width = new System.Web.UI.WebControls.Unit("30.0%");
                this._grdLotSelectionGrid.HeaderColumns.Add(_tHLotNameCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tHLotDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdLotDescript" +
                            "ionColP2Gen@");
                _tHLotDescriptionCol.Id = "grdLotSelectionGrid_thLotDescriptionCol";
                _tHLotDescriptionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                _tHLotDescriptionCol.DisplayOrderBy = false;
                _tHLotDescriptionCol.Width = new System.Web.UI.WebControls.Unit("50.0%");
                this._grdLotSelectionGrid.HeaderColumns.Add(_tHLotDescriptionCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tHLotNumberCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdLotNumberColP2Gen" +
                            "@");
                _tHLotNumberCol.Id = "grdLotSelectionGrid_thLotNumberCol";
                _tHLotNumberCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number");
                _tHLotNumberCol.DisplayOrderBy = false;
                _tHLotNumberCol.Width = new System.Web.UI.WebControls.Unit("15.0%");
                this._grdLotSelectionGrid.HeaderColumns.Add(_tHLotNumberCol);
                // CreateLotSelectionGridRow is passed as the callback that builds one row for each
                // LotModelValueNode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> gridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>(CreateLotSelectionGridRow);
                // Unlike ValueNode, this passes the AvailableRequestLots instance held at this
                // moment, so replacing the model node later does not reach the rows creator.
                _grdLotSelectionGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(this.Model.AvailableRequestLots, gridRowCreator);
                // The NodeId linking the lot collection to the grid, named "grdLotSelectionGrid",
                // is assigned only when the node exists and is enabled. Otherwise any existing
                // NodeId is left unchanged.
                if (((object.ReferenceEquals(this.Model.AvailableRequestLots, null) != true) 
                            && this.Model.AvailableRequestLots.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _mvcGridLotSelectionGridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AvailableRequestLots);
                    _mvcGridLotSelectionGridNodeIdentifier.Name = "grdLotSelectionGrid";
                    this.Model.AvailableRequestLots.NodeId = _mvcGridLotSelectionGridNodeIdentifier;
                }
                this.AddViewElementInstance("LotSelectionGrid", _grdLotSelectionGrid);
            }
        }
        
        /// <summary>
        /// Builds the name span for one lot row. The row index keeps the Ids unique across rows.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotNameColP2GenLotNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxLotSelectionGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmpspnLotName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tmpspnLotName.Controller = this;
            // For example, row index 3 gives the Id "tdLotNameColP2Gen_spnLotName_3".
            tmpspnLotName.Id = string.Format("tdLotNameColP2Gen_spnLotName_{0}", rowIdxLotSelectionGrid);
            // The lambda captures item and casts item.Value to LotModelGenerated on every call,
            // returning its Name node.
            tmpspnLotName.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name;});
            tmpspnLotName.ParentElement = lotNameColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnLotName = tmpspnLotName;
            // Text is the Name node only when the item has a value and the Name has a value.
            // Otherwise it is null, and the type check below then fails.
            spnLotName.Text = ((item.HasValue 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name : null);
            // When the text is a format wrapper, each format value is collected as an object with
            // an empty Key and the value, using an empty string for a missing value. The list is
            // serialised into the data-sentencevalues attribute. For example, values "A" and a
            // missing value give two entries with the Values "A" and "".
            if ((spnLotName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = spnLotName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatText.Values) {
                    sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                }
                spnLotName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            {
                // The Name node gets a NodeId only when the item has a value and Name is non-null
                // and enabled. The identifier's name matches the span Id.
                if (((item.HasValue 
                            && (object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name, null) != true)) 
                            && item.Value.Name.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _mvcSpanSpnLotNameNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name);
                    _mvcSpanSpnLotNameNodeIdentifier.Name = string.Format("tdLotNameColP2Gen_spnLotName_{0}", rowIdxLotSelectionGrid);
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)(item.Value)).Name.NodeId = _mvcSpanSpnLotNameNodeIdentifier;
                }
                // The span is returned to the caller and, unlike the other elements, is not
                // registered with AddViewElementInstance here.
                return spnLotName;
            }
        }
    }
}
