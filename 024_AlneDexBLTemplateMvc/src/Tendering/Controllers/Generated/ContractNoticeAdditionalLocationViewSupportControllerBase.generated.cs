/*
 * Builds part of a view-element tree for a contract notice additional location screen: row 5 of a
 * content table (label, value and validation cells) and a geo-location header row that holds a
 * nested location table. Each Initialize method creates its element only when its field is still
 * null, so repeated calls are no-ops, and sets Controller to this and ParentElement to the
 * parent's field. A parent first creates itself, then calls each child's initializer, then adds
 * the child's field to its ChildElements or Cells. The row 5 row and the content table are used as
 * parents but never assigned by these methods, so they must be set before these initializers run,
 * or the new elements get a null parent. The zip code span reads its value from
 * Model.CurrentLocation and stores a node identifier on the model's ZipCode. Warning CS0109
 * (unneeded new modifier) is silenced for the whole file.
 */
#pragma warning disable 109


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Base class 
	/// for the Tendering-ContractNoticeAdditionalLocationView-Support controller,
	/// defines properties and methods used/available in the derived validation and action controller classes
	/// </summary>
	public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated
        : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		#region ViewElementsTree properties and initializers

		#region InitializeContentTableRow5Cell1Element

		/// <summary>
		/// Creates the label cell of row 5 with CssClass "Label" and gives it one child, the ZIP
		/// code label; later calls return at once because the field is already set.
		/// </summary>
		public virtual void InitializeContentTableRow5Cell1Element()
		{
			if (_tblContentTableTrRow5TdCell1 == null) 
			{
			    this._tblContentTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trRow5_tdCell1", 
					 CssClass = "Label", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrRow5, 
				 };
				 // The child collection must exist before the Add below, which would fail on a
				 // null collection.
				 this._tblContentTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label reads _tblContentTableTrRow5TdCell1 as its ParentElement, so the cell
				// has to be assigned above before this call, and the call has to come before the
				// Add, which would otherwise add a null field.
				InitializeZIPCodeGenElement();
				this._tblContentTableTrRow5TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblZIPCodeGen);
			}
		}
		
		#endregion // InitializeContentTableRow5Cell1Element

		
		#region InitializeZIPCodeGenElement

		/// <summary>
		/// Creates the ZIP code label, using one StringValueWrapper instance as HelpText, Title and
		/// Text, and ties it to the span with Id "spnZipCode" through AssociatedElementId.
		/// </summary>
		public virtual void InitializeZIPCodeGenElement()
		{
			if (_lblZIPCodeGen == null) 
			{
			     AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated _localVarClosureInstance = this; 
			    var _localVarValueWrapper =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ZIP Code");
			    this._lblZIPCodeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblZIPCodeGen")
				 {
					 Controller = this, 
					 Id = "lblZIPCodeGen", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrRow5TdCell1, 
					 HelpText = _localVarValueWrapper, 
					 Title = _localVarValueWrapper, 
					 Text = _localVarValueWrapper, 
					 AssociatedElementId = "spnZipCode", 
				 };
			         // The sentence data is built only when Text is a StringFormatValueWrapper;
			         // any other wrapper leaves the attribute unset.
			         if (this._lblZIPCodeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				 {
					  var _localVarSentenceData =  new System.Collections.Generic.List<System.Object>();
					  var _localVarSentenceValue = this._lblZIPCodeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format value becomes an entry with svType "ValueWrapper"; a value that
					// has none becomes an empty string, so with two values, "1234" and one without
					// a value, the list holds "1234" and "".
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __loopVarValue in _localVarSentenceValue.Values)
					      { 
						_localVarSentenceData.Add(
							new 
							{ svType = "ValueWrapper",
							 svValue =__loopVarValue.HasValue ? __loopVarValue.Value : string.Empty
							}
						); 
					}
					// The list is serialized for an HTML attribute and stored under
					// data-sentencevalues on the label.
					this._lblZIPCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_localVarSentenceData);
				}
			}
		}
		
		#endregion // InitializeZIPCodeGenElement

		#region InitializeContentTableRow5Cell2Element

		/// <summary>
		/// Creates the value cell of row 5 with CssClass "Field"; its single child is the zip code
		/// span, built in the same create, initialize, add order as the label cell.
		/// </summary>
		public virtual void InitializeContentTableRow5Cell2Element()
		{
			if (_tblContentTableTrRow5TdCell2 == null) 
			{
			    this._tblContentTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trRow5_tdCell2", 
					 CssClass = "Field", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrRow5, 
				 };
				 this._tblContentTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The span takes this cell as its parent, so the cell must be assigned first, and
				// the span field must be set before it is added below.
				InitializeZipCodeElement();
				this._tblContentTableTrRow5TdCell2.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._spnZipCode);
			}
		}
		
		#endregion // InitializeContentTableRow5Cell2Element

		
		#region InitializeZipCodeElement

		/// <summary>
		/// Creates the span that shows the current location's zip code, sets its text from the
		/// model, and links the model's ZipCode back to the span through a node identifier.
		/// </summary>
		public virtual void InitializeZipCodeElement()
		{
			if (_spnZipCode == null) 
			{
			     AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated _localVarClosureInstance = this; 
			    // ValueNode is a delegate, so the zip code is read from the model each time it is
			    // invoked, not once here.
			    this._spnZipCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				 {
					 Controller = this, 
					 Id = "spnZipCode", 
					 ValueNode = delegate()
					 { 
						return ((AlneDex.Mvc.Community.Common.Models.Generated.LocationModelGenerated)this.Model.CurrentLocation.Value).ZipCode; 
					}, 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrRow5TdCell2, 
				 };
				// Text gets the ZipCode only when the model has a current location and its ZipCode
				// has a value; otherwise Text is null. For a location whose ZipCode has no value,
				// Text ends up null.
				this._spnZipCode.Text = this.Model.CurrentLocation.HasValue && this.Model.CurrentLocation.Value.ZipCode.HasValue  ? this.Model.CurrentLocation.Value.ZipCode
				 : null;
			         // Same sentence-values step as on the label: only a StringFormatValueWrapper
			         // text produces the data-sentencevalues attribute, with missing values
			         // written as empty strings.
			         if (this._spnZipCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				 {
					  var _localVarSentenceData =  new System.Collections.Generic.List<System.Object>();
					  var _localVarSentenceValue = this._spnZipCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __loopVarValue in _localVarSentenceValue.Values)
					      { 
						_localVarSentenceData.Add(
							new 
							{ svType = "ValueWrapper",
							 svValue =__loopVarValue.HasValue ? __loopVarValue.Value : string.Empty
							}
						); 
					}
					this._spnZipCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_localVarSentenceData);
				}
			    // The node identifier is attached only when a current location exists, its ZipCode
			    // is not null and ZipCode is enabled; otherwise ZipCode.NodeId is left as it was.
			    if (this.Model.CurrentLocation.HasValue && !object.ReferenceEquals(this.Model.CurrentLocation.Value.ZipCode, null) && this.Model.CurrentLocation.Value.ZipCode.IsEnabled)
				 {
				    // The identifier wraps the ZipCode itself and is named "spnZipCode", matching
				    // the span Id, so the model property and the span share that name.
				    var microgeneration_MVCViewElementNodeIdentifier_RuleFinalNodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.ZipCode);
				    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)microgeneration_MVCViewElementNodeIdentifier_RuleFinalNodeId).Name = "spnZipCode";
				     // Storing the identifier on the model is the step that connects the ZipCode
				     // property to this view element.
				     this.Model.CurrentLocation.Value.ZipCode.NodeId = microgeneration_MVCViewElementNodeIdentifier_RuleFinalNodeId;
				}
			}
		}
		
		#endregion // InitializeZipCodeElement

		#region InitializeContentTableRow5Cell3Element

		/// <summary>
		/// Creates the third cell of row 5 with CssClass "Validation"; it gets no child collection
		/// and no children here.
		/// </summary>
		public virtual void InitializeContentTableRow5Cell3Element()
		{
			if (_tblContentTableTrRow5TdCell3 == null) 
			{
			    this._tblContentTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trRow5_tdCell3", 
					 CssClass = "Validation", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrRow5, 
				 };
			}
		}
		
		#endregion // InitializeContentTableRow5Cell3Element

		#region InitializeContentTableGeoLocationHeadersElement

		/// <summary>
		/// Creates the geo-location header row under the content table and fills its Cells with
		/// three cells; the Add calls fix the order in the collection as cell 1, 2, 3.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersElement()
		{
			if (_tblContentTableTrGeoLocationHeaders == null) 
			{
			    this._tblContentTableTrGeoLocationHeaders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTable, 
				 };
				// Rows keep their children in a Cells collection, while cells and tables use
				// ChildElements.
				this._tblContentTableTrGeoLocationHeaders.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add, because the Add reads the field that
				// the initializer assigns.
				InitializeContentTableGeoLocationHeadersCell1Element();
				this._tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell1);
				InitializeContentTableGeoLocationHeadersCell2Element();
				this._tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2);
				InitializeContentTableGeoLocationHeadersCell3Element();
				this._tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell3);
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersElement

		#region InitializeContentTableGeoLocationHeadersCell1Element

		/// <summary>
		/// Creates the first header cell with CssClass "Label"; it has no children.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersCell1Element()
		{
			if (_tblContentTableTrGeoLocationHeadersTdCell1 == null) 
			{
			    this._tblContentTableTrGeoLocationHeadersTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders_tdCell1", 
					 CssClass = "Label", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeaders, 
				 };
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersCell1Element

		#region InitializeContentTableGeoLocationHeadersCell2Element

		/// <summary>
		/// Creates the second header cell, with no CssClass, to hold the nested location table.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersCell2Element()
		{
			if (_tblContentTableTrGeoLocationHeadersTdCell2 == null) 
			{
			    this._tblContentTableTrGeoLocationHeadersTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders_tdCell2", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeaders, 
				 };
				 this._tblContentTableTrGeoLocationHeadersTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The nested table takes this cell as its parent, so the cell is assigned before
				// this call.
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement();
				this._tblContentTableTrGeoLocationHeadersTdCell2.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable);
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersCell2Element

		#region InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement

		/// <summary>
		/// Creates the nested table with CssClass "LocationTable" and adds three rows to its
		/// ChildElements in the order row 1, 2, 3.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement()
		{
			if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable == null) 
			{
			    this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable", 
					 CssClass = "LocationTable", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2, 
				 };
				 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each row initializer runs before its Add, so the added field is never still
				// null.
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3);
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement

		#region InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element

		/// <summary>
		/// Creates the first row of the nested table and fills its Cells with five cells, Cell0
		/// through Cell4, in index order.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element()
		{
			if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 == null) 
			{
			    this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable, 
				 };
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer sets the field read by the Add that follows, so each call
				// must stay ahead of its Add.
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell1Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell2Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell3Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3);
				InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell4Element();
				this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4);
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element

		#region InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element

		/// <summary>
		/// Creates the first cell of the nested table's first row, with no CssClass and no
		/// children.
		/// </summary>
		public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element()
		{
			if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0 == null) 
			{
			    this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					 Controller = this, 
					 Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell0", 
					 ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1, 
				 };
			}
		}
		
		#endregion // InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element

		#endregion // ViewElementsTree properties and initializers
	}
}
#pragma warning restore 109
