namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Businessunits.Models;

	/// <summary>
	/// Локализуриан изглед на страница SelectOwnerProcedureTeam
	/// </summary>
	public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase< AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
		        /// <summary>
        /// Създава и инициализира _grdBUsMatchingResults съдържанието на този (TaskEditSelectOwnerProcedureTeam) контролер.
		/// </summary>
		public virtual void InitializeBUsMatchingResultsElement()
        {
            if(_grdBUsMatchingResults == null)
            {
				var placeHolderExpression0 = new StringValueWrapper("");
                // Built only once per controller instance; later calls keep the existing grid, so
                // changes to the model after the first call do not rebuild columns or paging.
                this._grdBUsMatchingResults = new MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.grdBUsMatchingResults"){Controller = this, Id = "grdBUsMatchingResults", ValueNode = delegate { return this.Model.BUs; }, ParentElement = this._tblBUTableTrRow2TdCell1, HelpText = placeHolderExpression0, Title = placeHolderExpression0, TableCssClass = "FenlalioGrid", IsSelectable = false};
                // The paginator needs the child count and the has-more flag from the loaded
                // collection, so with no loaded value the grid is built without any paginator.
                if(this.Model.BUs.Value != null)
                {
		            var paginator0 = new MVCViewNumberedPaginatorGrid(this.Model.BUs.Value.ChildNodesCount, this.Model.BUs.Value.HasMoreChildNodes, this._grdBUsMatchingResults);
                    paginator0.PostBackTrigger = new MVCViewElementPostBackTrigger(); 
                    paginator0.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes post back to the BUsMatchingResultsGoToPage action on this area
                    // and controller; renaming that action without changing this string breaks
                    // paging.
                    paginator0.PostBackTrigger.ActionName = "BUsMatchingResultsGoToPage";
                    paginator0.PostBackTrigger.ControllerName = CONTROLLER_NAME;            
                    this._grdBUsMatchingResults.Paginators.Add(paginator0);				    
                    // The paginator becomes the active one as well as being in the list, so the
                    // grid renders and uses it for page navigation.
                    this._grdBUsMatchingResults.ActivePaginator = paginator0;                
                }
				// The header ids must match the HeaderId values given to the row cells below,
				// which is how each cell is tied to its column.
				var headerColumnBUName = new MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.tdBUNameP2Gen@") { Id = "grdBUsMatchingResults_thBUName", Text = new StringValueWrapper("Name"), DisplayOrderBy = false };
                this._grdBUsMatchingResults.HeaderColumns.Add(headerColumnBUName);
				// The selector column has an empty caption and no localization key, since it holds
				// only the "Select" link.
				var headerColumnSelector = new MVCViewGridHeaderColumn(null) { Id = "grdBUsMatchingResults_thSelector", Text = new StringValueWrapper(""), DisplayOrderBy = false };
                this._grdBUsMatchingResults.HeaderColumns.Add(headerColumnSelector);
                // Rows are produced lazily from the BUs collection, one per item, with the row
                // index passed in so element ids stay unique per row.
                this._grdBUsMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode, GetBusinessUnitsByCompanyCodeQueryResultSetModel>(
                    this.Model.BUs,
                    delegate (int rowIdxBUsMatchingResults, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item)
                    {
                        // A row takes its visibility from the grid at the moment it is created, so
                        // hiding the grid later does not hide rows that already exist.
                        var row = new MVCViewGridRow(this._grdBUsMatchingResults, rowIdxBUsMatchingResults, null){ Controller = this, IsVisible = this._grdBUsMatchingResults.IsVisible};                                                
                        var columnBUName = new MVCViewGridColumn(row, null){Id = "grdBUsMatchingResultstd_thBUName", HeaderId = "grdBUsMatchingResults_thBUName"};
						row.Columns.Add(columnBUName);						
						// The name cell is filled through a virtual method, so a derived
						// controller can replace the span without rebuilding the row.
						var elementBUNameP2GenBUName = InitializeBUNameP2GenBUNameElement(columnBUName, item, rowIdxBUsMatchingResults);
						columnBUName.Elements.Add(elementBUNameP2GenBUName);						

                        var columnSelector = new MVCViewGridColumn(row, null){Id = "grdBUsMatchingResultstd_thSelector", HeaderId = "grdBUsMatchingResults_thSelector"};
						row.Columns.Add(columnSelector);						
						var elementSelectLink1P3Gen = InitializeSelectLink1P3GenElement(columnSelector, item, rowIdxBUsMatchingResults);
						columnSelector.Elements.Add(elementSelectLink1P3Gen);
						
                        return row;
                    });

                // The node gets an identifier named after the grid id only when the collection is
                // enabled; a disabled collection keeps whatever NodeId it had.
                if(this.Model.BUs != null && this.Model.BUs.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(this.Model.BUs);
                    identifier.Name = this._grdBUsMatchingResults.Id;
                    this.Model.BUs.NodeId = identifier;
                }
            }
        }
				/// <summary>
        /// Създава и инициализира cтойностите и съдържанието елемента BUNameP2Gen в grdBUsMatchingResults* контролата (tdBUNameP2Gen) 
		/// на този (TaskEditSelectOwnerProcedureTeam) контролер.
		/// </summary>
        /// <param name="rowIdxBUsMatchingResults">Индексират реда от таблицата/grid във кoйто е BuNameColumn колоната</para>
        /// <param name="bUNameColumn">Клетката/Колонта/cell на която е родител този елемент.</para>
        /// <param name="item">АтрибутаValueNode-a на този елемент.</para>
        /// <returns>Инициализираният елемент.</returns>
		public virtual MVCViewSpan InitializeBUNameP2GenBUNameElement(MVCViewElement bUNameColumn, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
        {
            // The text is null when the item or its Name has no value, so a row with a missing
            // name renders an empty span instead of failing.
            var element = new MVCViewSpan(null){Controller = this, Id = "tdBUNameP2Gen_spnBUName_"+rowIdxBUsMatchingResults, ParentElement = bUNameColumn, Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name: null };
            // Only a StringFormatValueWrapper carries format values; for plain text no
            // data-sentencevalues attribute is written.
            if(element.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();                
                var wrapper = element.Text as StringFormatValueWrapper;                
                foreach(IValueWrapper<string> i in wrapper.Values)
                {
                    //Имаме предвид, че елементите със странични AJAX действия (локализиращи данните) в грида, 
                    //ако имат зависимост към парамтрите на реда в грида, ще ползват полетата които са посочени като XPath изрази,
                    //така че няма да могат да си подсигурят данните тук. Тъй като в колекцията* от стринг параметри на генерираната стойност,
                    //първия елемент указва името поле което да се инициализира с даденото значение, а втората му половина е самото значение, 
                    //ще сложим празен стринг в качеството си на име, тъй като да бъде заменено.
                    //*: Стринг аргументите за линк атрибутите които след това се обработват и заместват от кода на грида в js-а.
                    //Ако това не се случи, линковете няма да бъдат достъпни.
                    list.Add(new { A = string.Empty, B= i.HasValue ? i.Value : string.Empty});
                }
                // The values go out as JSON pairs with an empty A and the value in B, for example
                // [{"A":"","B":"x"}]; a value that is not set becomes an empty string.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
		    return element;
        }
				/// <summary>
        /// Създава и инициализира cтойностите и съдържанието елемента SelectLink1P3Gen в grdBUsMatchingResults* контролата (lnkSelectLink1P3Gen) 
		/// на този (TaskEditSelectOwnerProcedureTeam) контролер.
		/// </summary>
        /// <param name="rowIdxBUsMatchingResults">Индексират реда от таблицата/grid във кoйто е selectorColumn колоната</para>
        /// <param name="selectorColumn">Клетката/Колонта/cell на която е родител този елемент.</para>
        /// <param name="item">АтрибутаValueNode-a на този елемент.</para>
        /// <returns>Инициализираният елемент.</returns>
		public virtual MVCViewLink InitializeSelectLink1P3GenElement(MVCViewElement selectorColumn, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
        {
			// One wrapper is shared by the link text, help text and title, so all three always
			// show the same "Select" label.
			var placeHolderExpr0 = new StringValueWrapper("Select");
            var element = new MVCViewLink("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.lnkSelectLink1P3Gen@"){Controller = this, Id = "lnkSelectLink1P3Gen_"+rowIdxBUsMatchingResults, ParentElement = selectorColumn, Text = placeHolderExpr0, HelpText = placeHolderExpr0, Title = placeHolderExpr0, OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false) };
            // With the fixed StringValueWrapper text this branch does not run unless Text is
            // swapped for a format wrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();                
                var wrapper = element.Text as StringFormatValueWrapper;                
                foreach(IValueWrapper<string> i in wrapper.Values)
                {
                    //Имаме предвид, че елементите със странични AJAX действия (локализиращи данните) в грида, 
                    //ако имат зависимост към парамтрите на реда в грида, ще ползват полетата които са посочени като XPath изрази,
                    //така че няма да могат да си подсигурят данните тук. Тъй като в колекцията* от стринг параметри на генерираната стойност,
                    //първия елемент указва името поле което да се инициализира с даденото значение, а втората му половина е самото значение, 
                    //ще сложим празен стринг в качеството си на име, тъй като да бъде заменено.
                    //*: Стринг аргументите за линк атрибутите които след това се обработват и заместват от кода на грида в js-а.
                    //Ако това не се случи, линковете няма да бъдат достъпни.
                    list.Add(new { A = string.Empty, B= i.HasValue ? i.Value : string.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }            
			var triggerOnlinkSelect1 = new MVCViewElementCallActionTrigger();
			{//action start
			    triggerOnlinkSelect1.AreaName = AREA_NAME;
			    triggerOnlinkSelect1.ControllerName = CONTROLLER_NAME;
				triggerOnlinkSelect1.ActionName = "SelectBU";
			    // The select call runs over AJAX and blocks the form, so a second click or edit
			    // cannot overlap while SelectBU is in progress.
			    triggerOnlinkSelect1.UseAjax = true;
			    triggerOnlinkSelect1.BlockForm = true;
			    triggerOnlinkSelect1.Method = System.Web.Mvc.HttpVerbs.Get;
				// The id, UniqueIdentifier and Name of the row's unit are sent as bUId, bUCode and
				// bUName; these names must match the SelectBU action parameters. Unlike the name
				// cell, this reads item.Value with no HasValue check.
				triggerOnlinkSelect1.Arguments = new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){Name="bUId", Value=item.Value.Id},new MVCViewArgument(){Name="bUCode", Value=item.Value.UniqueIdentifier},new MVCViewArgument(){Name="bUName", Value=item.Value.Name}});
				element.OnClick.Add(triggerOnlinkSelect1);
			}//action end
			// The service action configuration for SelectBU is applied to the link after its click
			// trigger has been attached.
			this.GetServiceActionConfiguration(new[]{"TaskEditSelectOwnerProcedureTeamSupport.SelectBU"}, element);
			return element;
		}
				        /// <summary>
        /// Създава и инициализира _tblBUTableTrRowSeparator3 контролата на този (TaskEditSelectOwnerProcedureTeam) контролер.
		/// </summary>
		public virtual void InitializeBUTableRowSeparator3Element()
        {
            // Built once; the row and its single cell are created together the first time this
            // method runs.
            if(_tblBUTableTrRowSeparator3 == null)
            {
                this._tblBUTableTrRowSeparator3 = new MVCViewTableRow(null){ Controller = this, Id = "tblBUTable_trRowSeparator3", ParentElement = _tblBUTable };
                _tblBUTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before it is added, or a null cell would go into
                // the collection.
                InitializeBUTableRowSeparator3Cell1Element(); 
                _tblBUTableTrRowSeparator3.Cells.Add(_tblBUTableTrRowSeparator3TdCell1);
            }                     
        }				
                /// <summary>
        /// Създава и инициализира _tblBUTableTrRowSeparator3TdCell1 контролата на този (TaskEditSelectOwnerProcedureTeam) контролер.
		/// </summary>
		public virtual void InitializeBUTableRowSeparator3Cell1Element()
        {
            if(_tblBUTableTrRowSeparator3TdCell1 == null)
            {
                // The cell refers to the row field as its parent, so the row must be assigned
                // first; when this method is called alone it gets a null parent.
                this._tblBUTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblBUTable_trRowSeparator3_tdCell1", ParentElement = _tblBUTableTrRowSeparator3};
            }
        }
		    }    
}
