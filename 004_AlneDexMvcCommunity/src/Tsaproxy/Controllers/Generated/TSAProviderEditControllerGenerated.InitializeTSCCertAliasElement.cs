/*
 * Builds part of the edit view for a TSA provider as a tree of table rows, each holding a label
 * cell, a field cell and an empty validation cell, with text boxes bound to the model's
 * certificate alias, key alias and password. Each Initialize method creates its element only while
 * its backing field is still null, so repeated calls reuse the first instance. Row methods create
 * their cells in order and add them, and cell methods create their child before adding it. Because
 * elements copy their parent and their linked label from fields at construction time, parents and
 * labels must be initialized before the elements that point to them.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
{
	/// <summary>
	/// Creates the certificate alias text box, links it to its label, and gives the model node an
	/// identifier when that node is usable.
	/// </summary>
	public virtual void InitializeTSCCertAliasElement()
	{
		if(_txtTSCCertAlias == null)
		{
			// One empty wrapper serves as both help text and title, so the box shows no tooltip.
			IValueWrapper<string> titleText = new StringValueWrapper("");
			// ValueNode is a lambda that reads the model each time it is called, while Value is
			// read once here. ParentElement copies the current value of the TSCC5 cell field, so
			// it is null if that cell has not been created yet.
			_txtTSCCertAlias = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtTSCCertAlias") {  Controller = this, Id = "txtTSCCertAlias", Name = "TSCCertAlias", ValueNode = () => Model.CurrentTSAProvider.Value.CertAlias, CssClass = "MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit("250px"), ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5, HelpText = titleText, Title = titleText, Value = Model.CurrentTSAProvider.Value.CertAlias, MaxLength = 100 };
		// Copies the label field as it is now, so the label must be initialized first or the link
		// stays null.
		_txtTSCCertAlias.AssociatedLabel = _lblTSACertificateAliasGen;
			// The identifier is attached only when a provider is present and its CertAlias node
			// exists and is enabled. Otherwise the node keeps whatever NodeId it already had.
			if(Model.CurrentTSAProvider.HasValue && (Model.CurrentTSAProvider.Value.CertAlias != null && Model.CurrentTSAProvider.Value.CertAlias.IsEnabled))
			{
				// The identifier carries the box name, the visible label text and the sentence
				// code of the matching label, which ties the model node back to this view element.
				MVCViewElementNodeIdentifier i = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.CertAlias);
				i.Name = "txtTSCCertAlias";
				i.Label = new StringValueWrapper("TSA Certificate Alias:");
				i.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTSACertificateAliasGen");
				Model.CurrentTSAProvider.Value.CertAlias.NodeId = i;
			}
		}
	}
	/// <summary>
	/// Validation cell for row 2; it gets no child collection here.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC6Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC6", CssClass = "Validation", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR2 };
	}
	}
	/// <summary>
	/// Row 3 is for the key alias. Its cells are added label, field, validation, and that order of
	/// Add calls is the order they hold in the collection. The label cell comes first, so the label
	/// exists before the text box links to it.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR3Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR3 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3", ParentElement = _fdsTSCFSP2GenTblTSCT };
		_fdsTSCFSP2GenTblTSCTTrTSCR3.Cells = new MVCViewTableCellCollection();
	InitializeTSCFSP2GenTSCTTSCR3TSCC7Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7);
	InitializeTSCFSP2GenTSCTTSCR3TSCC8Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8);
	InitializeTSCFSP2GenTSCTTSCR3TSCC9Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9);
	}
	}
	/// <summary>
	/// The cell field is assigned before the label initializer runs, because the label reads this
	/// field as its ParentElement.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC7Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC7", CssClass = "Label", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR3 };
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7.ChildElements = new MVCViewElementCollection();
	InitializeTSACertificateKeyAliasGenElement();
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7.ChildElements.Add(_lblTSACertificateKeyAliasGen);
	}
	}
	/// <summary>
	/// AssociatedElementId "txtTSCKeyAlias" must match the Id given to the key alias text box.
	/// </summary>
	public virtual void InitializeTSACertificateKeyAliasGenElement()
	{
		if(_lblTSACertificateKeyAliasGen == null)
		{
			IValueWrapper<string> titleText = new StringValueWrapper("TSA Certificate Key Alias:");_lblTSACertificateKeyAliasGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTSACertificateKeyAliasGen") {  Controller = this, Id = "lblTSACertificateKeyAliasGen", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7, HelpText = titleText, Title = titleText, Text = titleText, AssociatedElementId = "txtTSCKeyAlias" };
		// This block runs only when Text is a StringFormatValueWrapper. It then writes each format
		// value to the data-sentencevalues attribute, with an empty ParameterName and an empty
		// string for any value whose HasValue is false. Example: values "a" and a missing one
		// become [{ParameterName:"",Value:"a"},{ParameterName:"",Value:""}].
		if (_lblTSACertificateKeyAliasGen.Text is StringFormatValueWrapper)
		{
			List<object> clientFormatValues = new List<object>();
			StringFormatValueWrapper formatValueWrapper = _lblTSACertificateKeyAliasGen.Text as StringFormatValueWrapper;
			foreach(IValueWrapper<string> sentenceFormatValue in formatValueWrapper.Values)
			{
				clientFormatValues.Add(new { ParameterName = String.Empty, Value = sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty });
			}
			((MVCViewElement)_lblTSACertificateKeyAliasGen).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientFormatValues);
		}
		}
	}
	public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC8Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC8", CssClass = "Field", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR3 };
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8.ChildElements = new MVCViewElementCollection();
	// When reached through the row 3 method, the key alias label has already been created, so the
	// AssociatedLabel set below is not null.
	InitializeTSCKeyAliasElement();
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8.ChildElements.Add(_txtTSCKeyAlias);
	}
	}
	/// <summary>
	/// Same pattern as the certificate alias box, bound to KeyCertAlias and placed in the TSCC8
	/// field cell.
	/// </summary>
	public virtual void InitializeTSCKeyAliasElement()
	{
		if(_txtTSCKeyAlias == null)
		{
			IValueWrapper<string> titleText = new StringValueWrapper("");
			// Input is limited to 100 characters and the box is drawn 250px wide.
			_txtTSCKeyAlias = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtTSCKeyAlias") {  Controller = this, Id = "txtTSCKeyAlias", Name = "TSCKeyAlias", ValueNode = () => Model.CurrentTSAProvider.Value.KeyCertAlias, CssClass = "MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit("250px"), ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8, HelpText = titleText, Title = titleText, Value = Model.CurrentTSAProvider.Value.KeyCertAlias, MaxLength = 100 };
		_txtTSCKeyAlias.AssociatedLabel = _lblTSACertificateKeyAliasGen;
			// The identifier is attached only for a present provider whose KeyCertAlias node
			// exists and is enabled.
			if(Model.CurrentTSAProvider.HasValue && (Model.CurrentTSAProvider.Value.KeyCertAlias != null && Model.CurrentTSAProvider.Value.KeyCertAlias.IsEnabled))
			{
				MVCViewElementNodeIdentifier i = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.KeyCertAlias);
				i.Name = "txtTSCKeyAlias";
				i.Label = new StringValueWrapper("TSA Certificate Key Alias:");
				i.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTSACertificateKeyAliasGen");
				Model.CurrentTSAProvider.Value.KeyCertAlias.NodeId = i;
			}
		}
	}
	/// <summary>
	/// Validation cell for row 3; it is created empty like the one in row 2.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC9Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC9", CssClass = "Validation", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR3 };
	}
	}
	/// <summary>
	/// Row 4 is for the password and follows the same label, field, validation order as row 3.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR4Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR4 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4", ParentElement = _fdsTSCFSP2GenTblTSCT };
		_fdsTSCFSP2GenTblTSCTTrTSCR4.Cells = new MVCViewTableCellCollection();
	InitializeTSCFSP2GenTSCTTSCR4TSCC10Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10);
	InitializeTSCFSP2GenTSCTTSCR4TSCC11Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11);
	InitializeTSCFSP2GenTSCTTSCR4TSCC12Element();
	_fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12);
	}
	}
	/// <summary>
	/// The cell is assigned before its label is created so the label can take it as parent.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC10Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC10", CssClass = "Label", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4 };
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10.ChildElements = new MVCViewElementCollection();
	InitializeTSACertificatePasswordGenElement();
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10.ChildElements.Add(_lblTSACertificatePasswordGen);
	}
	}
	/// <summary>
	/// Same label pattern as the key alias label, with AssociatedElementId pointing at
	/// "txtTSCPassword".
	/// </summary>
	public virtual void InitializeTSACertificatePasswordGenElement()
	{
		if(_lblTSACertificatePasswordGen == null)
		{
			IValueWrapper<string> titleText = new StringValueWrapper("TSA Certificate Password:");_lblTSACertificatePasswordGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTSACertificatePasswordGen") {  Controller = this, Id = "lblTSACertificatePasswordGen", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10, HelpText = titleText, Title = titleText, Text = titleText, AssociatedElementId = "txtTSCPassword" };
		// Here too, the sentence values attribute is written only when Text is a
		// StringFormatValueWrapper.
		if (_lblTSACertificatePasswordGen.Text is StringFormatValueWrapper)
		{
			List<object> clientFormatValues = new List<object>();
			StringFormatValueWrapper formatValueWrapper = _lblTSACertificatePasswordGen.Text as StringFormatValueWrapper;
			foreach(IValueWrapper<string> sentenceFormatValue in formatValueWrapper.Values)
			{
				clientFormatValues.Add(new { ParameterName = String.Empty, Value = sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty });
			}
			((MVCViewElement)_lblTSACertificatePasswordGen).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientFormatValues);
		}
		}
	}
	/// <summary>
	/// Field cell for the password box. The cell is stored in its field before the box initializer
	/// is called, so the box can take this cell as its parent.
	/// </summary>
	public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC11Element()
	{
	if(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 == null)
	{
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC11", CssClass = "Field", ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4 };
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11.ChildElements = new MVCViewElementCollection();
	InitializeTSCPasswordElement();
		_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11.ChildElements.Add(_txtTSCPassword);
	}
	}
}}
