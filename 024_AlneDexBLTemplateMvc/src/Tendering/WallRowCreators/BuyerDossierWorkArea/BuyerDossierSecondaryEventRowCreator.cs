/*
 * Renders a leaf event row in the buyer dossier tree: it reports no children and reuses the
 * content built by BuyerDossierEventBaseRowCreator, only adding a background class to the cell.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.WallRowCreators.BuyerDossierWorkArea
{
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.DocumentsManager;
    using System.Web.Mvc;

	[Serializable]
	public class BuyerDossierSecondaryEventRowCreator : BuyerDossierEventBaseRowCreator
	{
		public override bool HasChildNodes()
		{
			// Returns false in every case, marking the row as having no child events.
			return false;
		}

		public override void AddContent(MVCViewTableCell contentCell)
		{
			// LightBackGround is appended after a space to whatever class the cell already has,
			// before the base content is added, so the base method sees the updated class.
			contentCell.CssClass = contentCell.CssClass + " LightBackGround";
			base.AddContent(contentCell);
		}
	}
}
