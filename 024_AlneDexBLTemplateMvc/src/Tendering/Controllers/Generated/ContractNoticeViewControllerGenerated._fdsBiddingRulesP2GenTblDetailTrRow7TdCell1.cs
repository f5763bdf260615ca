#region Using Directives

using System.Collections.Generic;
using Newtonsoft.Json;


using TreeModelNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Filters;

using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.DataTypes;


using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Services.Contracts; 

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Configurations;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.DocumentsManager;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow7TdCell1;
		protected MVCViewLabel _lblVolumeDicountGen;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow7TdCell2;
		protected MVCViewSpan _spnYes7Gen;
		protected MVCViewSpan _spnNo7Gen;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow7TdCell3;


		///<summary>
		/// Initializator method for _spnYes6Gen element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: spnYes6Gen</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeYes6GenElement() {
			if((_spnYes6Gen == null)) {
				StringValueWrapper textValueWrapper = new StringValueWrapper("Yes");
				 _spnYes6Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes6Gen") {Controller = this, Id = "spnYes6Gen", IsVisible = (new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.AcceptSplitItems.HasValue && Model.CurrentNotice.Value.AcceptSplitItems.Value == true)), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
				if (_spnYes6Gen.Text is StringFormatValueWrapper) 
				{
				List<object> sentenceValues = new List<object>();
								var stringFormat = (_spnYes6Gen.Text as StringFormatValueWrapper);
								foreach(var item in stringFormat.Values)
								{
									sentenceValues.Add(new { FormatLabel = "", FormatValue = item.HasValue ? item.Value : "" });
								}
								_spnYes6Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				 }

		}		
		///<summary>
		/// Initializator method for _spnNo6Gen element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: spnNo6Gen</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeNo6GenElement() {
			if((_spnNo6Gen == null)) {
				StringValueWrapper textValueWrapper = new StringValueWrapper("No");
				 _spnNo6Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo6Gen") {Controller = this, Id = "spnNo6Gen", IsVisible = (new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.AcceptSplitItems.HasValue && Model.CurrentNotice.Value.AcceptSplitItems.Value != true)), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
				if (_spnNo6Gen.Text is StringFormatValueWrapper) 
				{
				List<object> sentenceValues = new List<object>();
								var stringFormat = (_spnNo6Gen.Text as StringFormatValueWrapper);
								foreach(var item in stringFormat.Values)
								{
									sentenceValues.Add(new { FormatLabel = "", FormatValue = item.HasValue ? item.Value : "" });
								}
								_spnNo6Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				 }

		}		
		///<summary>
		/// Initializator method for _fdsBiddingRulesP2GenTblDetailTrRow6_TdCell3 element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: fdsBiddingRulesP2Gen_tblDetail_trRow6_tdCell3</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeBiddingRulesP2GenDetailRow6Cell3Element() {
			if((_fdsBiddingRulesP2GenTblDetailTrRow6TdCell3 == null)) {
				 _fdsBiddingRulesP2GenTblDetailTrRow6TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow6_tdCell3", CssClass = "Validation", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6};
			}

		}		
		///<summary>
		/// Initializator method for _fdsBiddingRulesP2GenTblDetailTrRow7 element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: fdsBiddingRulesP2Gen_tblDetail_trRow7</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeBiddingRulesP2GenDetailRow7Element() {
			if((_fdsBiddingRulesP2GenTblDetailTrRow7 == null)) {
				 _fdsBiddingRulesP2GenTblDetailTrRow7 = new MVCViewTableRow(null) {Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow7", IsVisible = (new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.AcceptVolumeDiscount.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.Value == true)), ParentElement = _fdsBiddingRulesP2GenTblDetail};
				_fdsBiddingRulesP2GenTblDetailTrRow7.Cells = new MVCViewTableCellCollection();

				InitializeBiddingRulesP2GenDetailRow7Cell1Element();
				_fdsBiddingRulesP2GenTblDetailTrRow7.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow7TdCell1);
				InitializeBiddingRulesP2GenDetailRow7Cell2Element();
				_fdsBiddingRulesP2GenTblDetailTrRow7.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow7TdCell2);
				
				InitializeBiddingRulesP2GenDetailRow7Cell3Element();
				_fdsBiddingRulesP2GenTblDetailTrRow7.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow7TdCell3);
				
				
			}

		}		
		///<summary>
		/// Initializator method for _fdsBiddingRulesP2GenTblDetailTrRow7_TdCell1 element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell1</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeBiddingRulesP2GenDetailRow7Cell1Element() {
			if((_fdsBiddingRulesP2GenTblDetailTrRow7TdCell1 == null)) {
				 _fdsBiddingRulesP2GenTblDetailTrRow7TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell1", CssClass = "Label", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7};
				_fdsBiddingRulesP2GenTblDetailTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeVolumeDicountGenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow7TdCell1.ChildElements.Add(_lblVolumeDicountGen);
				
				
			}

		}		
		///<summary>
		/// Initializator method for _lblVolumeDicountGen element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: lblVolumeDicountGen</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeVolumeDicountGenElement() {
			if((_lblVolumeDicountGen == null)) {
				StringValueWrapper textValueWrapper = new StringValueWrapper("Volume dicount?");
				 _lblVolumeDicountGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblVolumeDicountGen") {Controller = this, Id = "lblVolumeDicountGen", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7TdCell1, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
				if (_lblVolumeDicountGen.Text is StringFormatValueWrapper) 
				{
				List<object> sentenceValues = new List<object>();
								var stringFormat = (_lblVolumeDicountGen.Text as StringFormatValueWrapper);
								foreach(var item in stringFormat.Values)
								{
									sentenceValues.Add(new { FormatLabel = "", FormatValue = item.HasValue ? item.Value : "" });
								}
								_lblVolumeDicountGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				 }

		}		
		///<summary>
		/// Initializator method for _fdsBiddingRulesP2GenTblDetailTrRow7_TdCell2 element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell2</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeBiddingRulesP2GenDetailRow7Cell2Element() {
			if((_fdsBiddingRulesP2GenTblDetailTrRow7TdCell2 == null)) {
				 _fdsBiddingRulesP2GenTblDetailTrRow7TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell2", CssClass = "Field", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7};
				_fdsBiddingRulesP2GenTblDetailTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeYes7GenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow7TdCell2.ChildElements.Add(_spnYes7Gen);
				InitializeNo7GenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow7TdCell2.ChildElements.Add(_spnNo7Gen);
				
				
				
			}

		}		
		///<summary>
		/// Initializator method for _spnYes7Gen element
		///</summary>
		///<remarks>
		/// Do not modify this code, as it will be overwritten by a future version of the generator. 
		/// To customize, use the user controller
		///</remarks>
		///<generatedfrom>Control: spnYes7Gen</generatedfrom>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.VBox.CodeGenerator", "17.1.2.0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="rawParameters", Justification="Generated code")]
		public virtual void InitializeYes7GenElement() {
			if((_spnYes7Gen == null)) {
				StringValueWrapper textValueWrapper = new StringValueWrapper("Yes");
				 _spnYes7Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes7Gen") {Controller = this, Id = "spnYes7Gen", IsVisible = (new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.AcceptVolumeDiscount.HasValue && Model.CurrentNotice.Value.AcceptVolumeDiscount.Value == true)), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7TdCell2, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
				if (_spnYes7Gen.Text is StringFormatValueWrapper) 
				{
				List<object> sentenceValues = new List<object>();
								var stringFormat = (_spnYes7Gen.Text as StringFormatValueWrapper);
								foreach(var item in stringFormat.Values)
								{
									sentenceValues.Add(new { FormatLabel = "", FormatValue = item.HasValue ? item.Value : "" });
								}
								_spnYes7Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				 }

		}		
	}
}
