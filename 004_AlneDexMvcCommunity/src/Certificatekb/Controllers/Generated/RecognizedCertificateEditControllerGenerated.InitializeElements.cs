/*
 * Builds the Drivers grid for the recognized certificate edit controller and binds it to the
 * Drivers collection of the model's current certificate. InitializeDriversElement creates the grid
 * once and adds a checkbox header followed by five labelled header columns. It then installs a row
 * creator that builds each row from one driver item: a selection cell holding a checkbox and a
 * hidden id field, followed by five span cells built by per-column virtual initializers. The
 * driver name initializer takes its text from the item's Name, adds format values as a JSON data
 * attribute when needed, and tags the Name node with an identifier that matches the span id.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	/// <summary>
	/// A generared class of the <see cref="AlneDex.Mvc.Community.Certificatekb.Controllers.RecognizedCertificateEditController"/> controller
	/// </summary>
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
	{
		#region Control fields
		/// <summary>
		/// The table cell holding the Drivers element
		/// </summary>
		/// <summary>
		/// The Drivers element
		/// </summary>
		#endregion
		#region Initialize elements
		/// <summary>
		/// Initialize the Drivers element
		/// </summary>
		public virtual void InitializeDriversElement()
		{
			// Repeated calls do nothing once the grid exists, so the header columns and the row
			// creator are added only on the first call.
			if (this._grdDrivers == null) {
				// One empty wrapper is shared by HelpText and Title, so both start empty and point
				// to the same object.
				StringValueWrapper helpDescriptionsValueWrapper = new StringValueWrapper("");
				// Element Drivers
				RecognizedCertificateEditControllerGenerated _instance1 = this;
				// ValueNode is a lambda, so the Drivers node is re-read each time the grid
				// evaluates it. ParentElement is read from the cell field right now, so that cell
				// must be initialized before this method runs.
				MVCViewGrid _grdDrivers1 = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateEdit.grdDrivers") {
				Controller = this,
				Id = "grdDrivers",
				ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.Drivers,
				ParentElement = this._divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1,
				HelpText = helpDescriptionsValueWrapper,
				Title = helpDescriptionsValueWrapper,
				TableCssClass = "FenlalioGrid",
				IsSelectable = true,
				IsMultiSelection = true};
				// The field has to be set here, because the header and row code below reach the
				// grid through this._grdDrivers and _grdDrivers.
				_instance1._grdDrivers = _grdDrivers1;
				// Columns
				MVCViewGridHeaderColumn _checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
				Id = "grdDrivers_thCheck",
				Text = new StringValueWrapper(string.Empty),
				DisplayOrderBy = false,
				Width = new Unit("5%")};
				// This header's Id "grdDrivers_thCheck" is the HeaderId that every row's selection
				// column points back to.
				this._grdDrivers.HeaderColumns.Add(_checkHeaderColumn);
				// Column Driver Name
				MVCViewGridHeaderColumn _DriverNameColumn = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdDriverNameColP2Gen@") {
				Id = "grdDrivers_thDriverNameCol",
				Text = new StringValueWrapper("Driver"),
				DisplayOrderBy = false};
				this._grdDrivers.HeaderColumns.Add(_DriverNameColumn);
				// Column Location
				MVCViewGridHeaderColumn _LocationColumn = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdLocationColP2Gen@") {
				Id = "grdDrivers_thLocationCol",
				Text = new StringValueWrapper("Location"),
				DisplayOrderBy = false};
				this._grdDrivers.HeaderColumns.Add(_LocationColumn);
				// Column Operating System
				MVCViewGridHeaderColumn _OSColumn = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdOSColP2Gen@") {
				Id = "grdDrivers_thOSCol",
				Text = new StringValueWrapper("Operating System"),
				DisplayOrderBy = false};
				this._grdDrivers.HeaderColumns.Add(_OSColumn);
				// Column Manual Password
				MVCViewGridHeaderColumn _MPColumn = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdMPColP2Gen@") {
				Id = "grdDrivers_thMPCol",
				Text = new StringValueWrapper("Manual Password"),
				DisplayOrderBy = false};
				this._grdDrivers.HeaderColumns.Add(_MPColumn);
				// Column Pkcs11
				MVCViewGridHeaderColumn _PkcsColumn = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdPkcsGen@") {
				Id = "grdDrivers_thPkcsCol",
				Text = new StringValueWrapper("Use pkcs11"),
				DisplayOrderBy = false};
				// Headers are added in the order check, driver, location, operating system, manual
				// password, pkcs11, and each row adds its cells in the same order.
				this._grdDrivers.HeaderColumns.Add(_PkcsColumn);
				// Rows
				MVCViewGridRowCreator<CertificateDriversModelValueNode> rowsCreator = new MVCViewGridRowCreator<CertificateDriversModelValueNode>((int rowIdxDrivers, CertificateDriversModelValueNode item) => {
					// Row
					MVCViewGridRow row = new MVCViewGridRow(_grdDrivers, rowIdxDrivers, null) {
					Controller = this};

					// Each row copies the grid's visibility when the row is created.
					row.IsVisible = _grdDrivers.IsVisible;

					// Column for the checkbox
					MVCViewGridColumn selectColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDrivers_tdCheck",
					HeaderId = "grdDrivers_thCheck",
					CssClass = "GridSelectionCell"};
					row.Columns.Add(selectColumn);

					// Selection checkbox
					MVCViewCheckBox checkColumnCheckBox = new MVCViewCheckBox(null) {
					Id = string.Format("grdDrivers_chkCheck_{0}", (object)rowIdxDrivers),
					IsVisible = BooleanValueWrapper.TRUE,
					Name = "grdDrivers_chkCheck",
					IsChecked = this.Model.DriversId.HasValue && this.Model.DriversId.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
					,Controller = this
					};
					// The box is checked only when Model.DriversId has a value and one of its
					// entries equals this item's Id. For example, if DriversId holds 3 and 7, only
					// the row for driver 7 is checked. If DriversId has no value, every box is
					// unchecked. Ids carry the row index, but all boxes share the Name
					// "grdDrivers_chkCheck", so the checked ones post under one form name.
					selectColumn.Elements.Add(checkColumnCheckBox);
					// Population of indentifier hidden field
					MVCViewHidden populateColumnHidden = new MVCViewHidden(null) {
					Id = string.Format("grdDrivers_tdCheck_{0}_chkCheck_hdfRowValue", (object)rowIdxDrivers),
					Name = "grdDrivers_hdfRowValue",
					Value = item.Value.Id
					,Controller = this
					};
					// Every row posts its driver Id in this hidden field under the shared name
					// "grdDrivers_hdfRowValue".
					selectColumn.Elements.Add(populateColumnHidden);

					// Column Driver Name
					MVCViewGridColumn DriverNameColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDriverstd_thDriverNameCol",
					HeaderId = "grdDrivers_thDriverNameCol"};
					row.Columns.Add(DriverNameColumn);

					// The span comes from a virtual method, so a derived controller can override
					// one column. The method gets the cell as parent and the row index so it can
					// build per-row ids.
					MVCViewSpan DriverNameColumn_span = this.InitializeDriverNameColP2GenDriverNameColValueElement(DriverNameColumn, item, rowIdxDrivers);
					DriverNameColumn.Elements.Add(DriverNameColumn_span);
					// Column Location
					MVCViewGridColumn LocationColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDriverstd_thLocationCol",
					HeaderId = "grdDrivers_thLocationCol"};
					row.Columns.Add(LocationColumn);

					// Location cell span, built with the same cell, item and row index arguments
					// as the driver name span.
					MVCViewSpan LocationColumn_span = this.InitializeLocationColP2GenLocationColValueElement(LocationColumn, item, rowIdxDrivers);
					LocationColumn.Elements.Add(LocationColumn_span);
					// Column Operating System
					MVCViewGridColumn OSColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDriverstd_thOSCol",
					HeaderId = "grdDrivers_thOSCol"};
					row.Columns.Add(OSColumn);

					// Operating system cell span, built the same way.
					MVCViewSpan OSColumn_span = this.InitializeOSColP2GenOSColValueElement(OSColumn, item, rowIdxDrivers);
					OSColumn.Elements.Add(OSColumn_span);
					// Column Manual Password
					MVCViewGridColumn MPColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDriverstd_thMPCol",
					HeaderId = "grdDrivers_thMPCol"};
					row.Columns.Add(MPColumn);

					// Manual password cell span, built the same way.
					MVCViewSpan MPColumn_span = this.InitializeMPColP2GenMPColValueElement(MPColumn, item, rowIdxDrivers);
					MPColumn.Elements.Add(MPColumn_span);
					// Column Pkcs11
					MVCViewGridColumn PkcsColumn = new MVCViewGridColumn(row, null) {
					Id = "grdDriverstd_thPkcsCol",
					HeaderId = "grdDrivers_thPkcsCol"};
					row.Columns.Add(PkcsColumn);

					// Pkcs11 cell span, the last of the five value cells.
					MVCViewSpan PkcsColumn_span = this.InitializePkcsGenPkcsColValueElement(PkcsColumn, item, rowIdxDrivers);
					PkcsColumn.Elements.Add(PkcsColumn_span);
					// The grid's collection row creator calls this lambda with each item and its
					// index.
					return row;
				});
				// The row creator reads the Drivers node directly; this line does not depend on
				// the HasValue check that follows.
				_grdDrivers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CertificateDriversModelValueNode, CertificateDriversModel>(this.Model.CurrentRecognizedCertificate.Value.Drivers, rowsCreator);
				// A node identifier named after the grid Id "grdDrivers" is attached only when the
				// certificate has a value and its Drivers node exists and is enabled.
				if (((this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.Drivers != null) && this.Model.CurrentRecognizedCertificate.Value.Drivers.IsEnabled)) {
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.Drivers);
					nodeIdentifier.Name = "grdDrivers";
					this.Model.CurrentRecognizedCertificate.Value.Drivers.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Initializes a MVCViewSpan element for generation.
		/// </summary>
		/// <param name="driverNameColColumn"></param>
		/// <param name="item"></param>
		/// <param name="rowIdxDrivers"></param>
		/// <returns>
		/// The initialized span for DriverNameCol.DriverNameColValue.
		/// </returns>
		public virtual MVCViewSpan InitializeDriverNameColP2GenDriverNameColValueElement(MVCViewElement driverNameColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
		{
			// Element tdDriverNameColP2Gen/spnDriverNameColValue
			MVCViewSpan spnDriverNameColValue = new MVCViewSpan(null) {
			Controller = this,
			Id = string.Format("tdDriverNameColP2Gen_spnDriverNameColValue_{0}", (object)rowIdxDrivers),
			ValueNode = () => item.Value.Name,
			ParentElement = driverNameColColumn};

			// Text is the item's Name wrapper when both the item and Name have values, and null
			// otherwise.
			spnDriverNameColValue.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			// Only a format wrapper adds sentence values. Each of its values becomes an entry with
			// an empty context, and a value that is not set becomes an empty string. For example,
			// values "A" and an unset one give [{context:"",value:"A"},{context:"",value:""}].
			if(spnDriverNameColValue.Text is StringFormatValueWrapper)
			{
				List<object> spnDriverNameColValueSentenceValues = new List<object>();
				StringFormatValueWrapper stringValue = spnDriverNameColValue.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in stringValue.Values)
				{
					spnDriverNameColValueSentenceValues.Add(new { context = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized into the "data-sentencevalues" HTML attribute of the
				// span.
				spnDriverNameColValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDriverNameColValueSentenceValues);
			}
			
			// Node identifier of the value
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				// The identifier name uses the same format as the span Id, so for row 2 both are
				// "tdDriverNameColP2Gen_spnDriverNameColValue_2". This ties the Name node to its
				// rendered span.
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeIdentifier.Name = (string.Format("tdDriverNameColP2Gen_spnDriverNameColValue_{0}", (object)rowIdxDrivers));
				item.Value.Name.NodeId = nodeIdentifier;
			}
			
			// The span is returned without being added anywhere; the row lambda adds it to the
			// driver name cell's Elements.
			return spnDriverNameColValue;
		}
		#endregion
	}
}
