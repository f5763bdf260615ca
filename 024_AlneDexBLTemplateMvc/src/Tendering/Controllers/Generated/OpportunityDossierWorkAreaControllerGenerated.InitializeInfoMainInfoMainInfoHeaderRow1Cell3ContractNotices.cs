/*
 * Builds, on first use, the view elements for a contract-notice picker: a table with one row of
 * three cells holding a label span, a dropdown fed from the model's contract notices, and the two
 * elements stored in _btnGOGen and _btnBuyAccessToContractNoticeGen. Each initializer returns at
 * once if its backing field is already set. Otherwise it creates the element, sets its controller,
 * id and parent, and stores it in its field. It then runs its children's initializers, adds them
 * to its own collection and registers itself under a string key with AddViewElementInstance. Each
 * child reads its parent from the parent's field, so that field must be stored before the child
 * initializers run.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;	

	
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Creates the contract-notices table. It then builds its single row through the row
		/// initializer and attaches that row as the table's only child.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesElement()
		{
			// The null guard makes repeat calls no-ops, so the table and its subtree are built and
			// registered at most once per controller instance.
			if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.Controller = this;
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3_tblContractNotices";
				// The lambda reads Model when it is invoked, not when the table is built. The
				// table is therefore visible only while ContractNotices has a value at the time
				// the wrapper is evaluated.
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				{
					return Model.ContractNotices.HasValue;
				});
				// The parent is whatever the Cell3 field holds at this moment, so the enclosing
				// cell must be created before this method runs or the table's parent will be null.
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3;
				// The table is stored before its children are built because the row initializer
				// reads this field for its ParentElement.
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices;
				// The collection must exist before the Add below. If the row field was already
				// set, the row initializer does nothing and the existing row is added here with
				// whatever parent it was first given.
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Element();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices.ChildElements.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1);
				// The registration key is a separate string from the element's Id, so both must be
				// updated together when the element is renamed.
				this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNotices", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices);
			}
		}
		
		/// <summary>
		/// Builds the single row of the contract-notices table and fills it with three cells, each
		/// created by its own initializer and added in turn.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Element()
		{
			if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Controller = this;
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3_tblContractNotices_trRow1";
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices;
				// The row is stored before its cells are built because each cell initializer reads
				// this field as its ParentElement.
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1;
				// Rows hold their children in a dedicated cell collection rather than the generic
				// child-element collection used by the table and cells.
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in the order 0, 1, 2: label, dropdown, then the cell holding the
				// two remaining elements. Reordering these pairs changes the order of the cells in
				// the collection.
				this.InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell0Element();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0);
				this.InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell1Element();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1);
				this.InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell2Element();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2);
				this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1);
			}
		}
		
		/// <summary>
		/// Creates the first cell, whose only child is the span built by
		/// InitializeContractNoticeGenElement.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell0Element()
		{
			if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0.Controller = this;
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0.Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3_tblContractNotices_trRow1_tdCell0";
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This runs after the cell is stored in its field, so the span finds the cell as
				// its parent. If the span already exists, it is added here without being rebuilt.
				this.InitializeContractNoticeGenElement();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0.ChildElements.Add(this._spnContractNoticeGen);
				this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell0", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0);
			}
		}
		
		/// <summary>
		/// Creates the label span and registers it under the short key "ContractNoticeGen".
		/// </summary>
		public virtual void InitializeContractNoticeGenElement()
		{
			if ((this._spnContractNoticeGen == null))
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper contractNoticeText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Notice:");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnContractNoticeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnContractNoticeGen");
				spnContractNoticeGen.Controller = this;
				spnContractNoticeGen.Id = @"spnContractNoticeGen";
				spnContractNoticeGen.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0;
				spnContractNoticeGen.HelpText = contractNoticeText;
				spnContractNoticeGen.Title = contractNoticeText;
				spnContractNoticeGen.Text = contractNoticeText;
				this._spnContractNoticeGen = spnContractNoticeGen;
				// Text has just been assigned a StringValueWrapper, so this branch runs only if
				// that object is a StringFormatValueWrapper. It then builds one entry per format
				// value, using the value's text or an empty string when HasValue is false. For
				// example, three format values yield a three-entry list, which is serialized into
				// the data-sentencevalues attribute.
				if ((this._spnContractNoticeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var textValues = new System.Collections.Generic.List<object>();
					var format = this._spnContractNoticeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var value in format.Values)
					{ textValues.Add(new { sentenceKey = string.Empty, sentenceText = value.HasValue ? value.Value : string.Empty }); }
					this._spnContractNoticeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				this.AddViewElementInstance("ContractNoticeGen", this._spnContractNoticeGen);
			}
		}
		
		/// <summary>
		/// Creates the second cell, whose only child is the dropdown built by
		/// InitializeContractNoticeSelectElement.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell1Element()
		{
			if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1.Controller = this;
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1.Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3_tblContractNotices_trRow1_tdCell1";
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeContractNoticeSelectElement();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1.ChildElements.Add(this._selContractNoticeSelect);
				this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell1", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the contract-notice dropdown. The dropdown is bound to
		/// Model.SelectedContractNotice, gets its options from Model.ContractNotices, and is
		/// registered under "ContractNoticeSelect".
		/// </summary>
		public virtual void InitializeContractNoticeSelectElement()
		{
			if ((this._selContractNoticeSelect == null))
			{
				// An empty wrapper is shared by HelpText and Title, so the dropdown gets no
				// tooltip text of its own.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper contractNoticeSelectText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selContractNoticeSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkArea.selContractNoticeSelect");
				selContractNoticeSelect.Controller = this;
				selContractNoticeSelect.Id = @"selContractNoticeSelect";
				selContractNoticeSelect.Name = "selContractNoticeSelect";
				// The lambda returns the model's selected-notice node each time it is called, so
				// the dropdown always reads the node the model holds at that time.
				selContractNoticeSelect.ValueNode = () =>
				{
					return this.Model.SelectedContractNotice;
				};
				selContractNoticeSelect.CssClass = "Bold";
				selContractNoticeSelect.Width = new System.Web.UI.WebControls.Unit("150px");
				selContractNoticeSelect.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1;
				selContractNoticeSelect.HelpText = contractNoticeSelectText;
				selContractNoticeSelect.Title = contractNoticeSelectText;
				selContractNoticeSelect.LoadMSDropdownScript = false;
				selContractNoticeSelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
				// Model.ContractNotices is read here and handed to the collection creator, which
				// makes one option per item with the lambda below.
				selContractNoticeSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode, AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel>(this.Model.ContractNotices, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode, AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel>((item) =>
				{
					// Each option shows RequestName and carries UniqueIdentifier as its value. It
					// is marked selected only when the selected notice has a value equal to the
					// item's identifier. For example, with a selection of 42 and items 41 and 42,
					// only the second option is selected. The HasValue test keeps an empty
					// selection from reaching .Value and marks every option unselected.
					return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
					{
						Text = item.Value.RequestName,
						Value = item.Value.UniqueIdentifier,
						Selected = this.Model.SelectedContractNotice.HasValue && this.Model.SelectedContractNotice.Value.Equals(item.Value.UniqueIdentifier.Value),
					};
				}));
				this._selContractNoticeSelect = selContractNoticeSelect;
				// The node identifier is attached only when the selected-notice node exists and is
				// enabled. Its Name matches the dropdown's Name. If the node is null or disabled,
				// its NodeId is left as it was.
				if (!object.ReferenceEquals(this.Model.SelectedContractNotice, null) && this.Model.SelectedContractNotice.IsEnabled)
				{
					var node = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedContractNotice);
					node.Name = "selContractNoticeSelect";
					this.Model.SelectedContractNotice.NodeId = node;
				}
				this.AddViewElementInstance("ContractNoticeSelect", this._selContractNoticeSelect);
			}
		}
		
		/// <summary>
		/// Creates the third cell and adds two children in order: first the element in _btnGOGen,
		/// then the one in _btnBuyAccessToContractNoticeGen.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell2Element()
		{
			if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.Controller = this;
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3_tblContractNotices_trRow1_tdCell2";
				trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2;
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer runs after this cell is stored in its field, and each
				// child's field is read right after its initializer returns. This cell is then
				// registered under its own key.
				this.InitializeGOGenElement();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.ChildElements.Add(this._btnGOGen);
				this.InitializeBuyAccessToContractNoticeGenElement();
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2.ChildElements.Add(this._btnBuyAccessToContractNoticeGen);
				this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesRow1Cell2", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2);
			}
		}
		
	}
}
#pragma warning restore 1591
