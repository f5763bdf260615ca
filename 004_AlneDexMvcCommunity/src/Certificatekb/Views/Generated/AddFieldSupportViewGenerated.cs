/*
 * Prepares a page over a RecognizedCertificateDataRulesEditModel by pulling twelve view elements
 * out of ViewData at initialization. The elements are a form, a title span, three label and
 * text-box pairs, a select with its own label, and add and cancel buttons. OnInit calls
 * InitControls once the base initialization is done. From then on the protected fields hold the
 * objects, so code that runs later in the page reads the fields rather than looking up keys.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class AddFieldSupportViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDataRulesEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFieldName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFieldName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpressionRuleText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selExpressionRule;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpressionRuleToGet;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtExpressionRuleToGet;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpressionRuleToValidate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtExpressionRuleToValidate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelButton;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// Each key is the field name without its leading underscore, so renaming an element means
		/// renaming both. A subclass can override this method, and an override that does not call
		/// this version leaves all twelve fields unassigned.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			_spnTitle=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan) ViewData["spnTitle"];
			_lblFieldName=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblFieldName"];
			_txtFieldName=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData["txtFieldName"];
			_lblExpressionRuleText=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblExpressionRuleText"];
			// If ViewData holds an element other than an MVCViewSelect under this key, the cast
			// throws InvalidCastException. Initialization stops there, before the button fields
			// below are set.
			_selExpressionRule=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect) ViewData["selExpressionRule"];
			_lblExpressionRuleToGet=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblExpressionRuleToGet"];
			_txtExpressionRuleToGet=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData["txtExpressionRuleToGet"];
			_lblExpressionRuleToValidate=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblExpressionRuleToValidate"];
			_txtExpressionRuleToValidate=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData["txtExpressionRuleToValidate"];
			_btnAddButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnAddButton"];
			_btnCancelButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnCancelButton"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class AddFieldSupportView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.AddFieldSupportViewGenerated
	{
	}
}
