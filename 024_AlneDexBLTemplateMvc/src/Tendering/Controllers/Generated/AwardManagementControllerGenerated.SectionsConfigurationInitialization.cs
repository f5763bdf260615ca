/*
 * Lazily builds one table cell view element under the form's grid row and fills it with two grid
 * children: the result list and the custom query result grid. The cell is built only while its
 * field is null, so later calls reuse the same instance and its children. Each child's initializer
 * runs before that child's field is added.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using System.Xml.XPath;
using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.EntityMapping;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using modelType = AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;

    public abstract partial class AwardManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<modelType> 
    {
        #region Sections configuration initialization

    	/// <summary>
    	/// Initialize Element Main Table Row Middle Cell1 Form Grid Row Cell1
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() 
    	{ 
    		// Later calls skip the whole block, so the children are never added twice.
    		if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null) 
    		{ 
    			// ParentElement takes the grid row field's value at this moment, so the row needs
    			// to exist before this runs.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell{ 
    				Controller = this, 
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
    				CssClass = "SingleTD", 
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow, 
    			}; 
    			 
    			// The collection starts empty, so the two adds below fix the child order: result
    			// list first, custom query grid second.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
    			// Runs before the add so the field read next has been through its initializer.
    			InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList); 
    			InitializeCustomQueryResultGridElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid); 
    		} 
    	} 
    	#endregion
    }
}
