namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.Mvc.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Mvc.Controllers;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
    {
        #region InitializeAddedOtherFieldGenElement
        
        public virtual MVCViewSpan InitializeAddedOtherFieldGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewSpan _result = new MVCViewSpan()
                                      {
                                          Controller = this, 
                                          Id = string.Format("spnAddedOtherFieldGen_{0}", rowIdxModificationDetail), 
                                          ParentElement = parent, 
                                      };
            if(_result.Text is StringFormatValueWrapper) 
            {
                var __serializedValues = new List<object>();
                var __valueWrapper = _result.Text as StringFormatValueWrapper;
                foreach(var __paramValue in __valueWrapper.Values)
                {
                    __serializedValues.Add(new {name = string.Empty, value = (__paramValue.HasValue ? __paramValue.Value : string.Empty)});
                }
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__serializedValues);
            }
            return _result;
        }
        
        #endregion
        
        #region InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowElement
        
        public virtual MVCViewTableRow InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableRow _result = new MVCViewTableRow()
                                      {
                                          Controller = this, 
                                          Id = string.Format("rptModificationDetail_rpteChangedOtherField_trChangedOtherFieldRow_{0}", rowIdxModificationDetail), 
                                          ParentElement = parent, 
                                      };
            _result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _cells_0 = this.InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell1Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_0);
            MVCViewTableCell _cells_1 = this.InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell2Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_1);
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteChangedOtherField_trChangedOtherFieldRow_{0}_tdCell1", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage _childElements_0 = this.InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell1ImgChangeElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        public virtual MVCViewImage InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell1ImgChangeElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewImage _result = new MVCViewImage()
                                   {
                                       Controller = this, 
                                       Id = string.Format("rptModificationDetail_rpteChangedOtherField_trChangedOtherFieldRow_{0}_tdCell1_imgImgChange", rowIdxModificationDetail), 
                                       ParentElement = parent, 
                                       Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")), 
                                   };
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteChangedOtherField_trChangedOtherFieldRow_{0}_tdCell2", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _childElements_0 = this.InitializeChangedOtherFieldGenElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        #endregion
        
        #region InitializeChangedOtherFieldGenElement
        
        public virtual MVCViewSpan InitializeChangedOtherFieldGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewSpan _result = new MVCViewSpan()
                                  {
                                      Controller = this, 
                                      Id = string.Format("spnChangedOtherFieldGen_{0}", rowIdxModificationDetail), 
                                      ParentElement = parent, 
                                  };
            if(_result.Text is StringFormatValueWrapper) 
            {
                var __serializedValues = new List<object>();
                var __valueWrapper = _result.Text as StringFormatValueWrapper;
                foreach(var __paramValue in __valueWrapper.Values)
                {
                    __serializedValues.Add(new {name = string.Empty, value = (__paramValue.HasValue ? __paramValue.Value : string.Empty)});
                }
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__serializedValues);
            }
            return _result;
        }
        
        #endregion
        
        #region InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowElement
        
        public virtual MVCViewTableRow InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableRow _result = new MVCViewTableRow()
                                      {
                                          Controller = this, 
                                          Id = string.Format("rptModificationDetail_rpteRemovedOtherField_trRemovedOtherFieldRow_{0}", rowIdxModificationDetail), 
                                          ParentElement = parent, 
                                      };
            _result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _cells_0 = this.InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell1Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_0);
            MVCViewTableCell _cells_1 = this.InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell2Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_1);
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteRemovedOtherField_trRemovedOtherFieldRow_{0}_tdCell1", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage _childElements_0 = this.InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell1ImgRemoveElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        public virtual MVCViewImage InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell1ImgRemoveElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewImage _result = new MVCViewImage()
                                   {
                                       Controller = this, 
                                       Id = string.Format("rptModificationDetail_rpteRemovedOtherField_trRemovedOtherFieldRow_{0}_tdCell1_imgImgRemove", rowIdxModificationDetail), 
                                       ParentElement = parent, 
                                       Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")), 
                                   };
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteRemovedOtherField_trRemovedOtherFieldRow_{0}_tdCell2", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _childElements_0 = this.InitializeRemovedOtherFieldGenElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        #endregion
        
        #region InitializeRemovedOtherFieldGenElement
        
        public virtual MVCViewSpan InitializeRemovedOtherFieldGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewSpan _result = new MVCViewSpan()
                                  {
                                      Controller = this, 
                                      Id = string.Format("spnRemovedOtherFieldGen_{0}", rowIdxModificationDetail), 
                                      ParentElement = parent, 
                                  };
            if(_result.Text is StringFormatValueWrapper) 
            {
                var __serializedValues = new List<object>();
                var __valueWrapper = _result.Text as StringFormatValueWrapper;
                foreach(var __paramValue in __valueWrapper.Values)
                {
                    __serializedValues.Add(new {name = string.Empty, value = (__paramValue.HasValue ? __paramValue.Value : string.Empty)});
                }
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__serializedValues);
            }
            return _result;
        }
        
        #endregion
        
        #region InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowElement
        
        public virtual MVCViewTableRow InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableRow _result = new MVCViewTableRow()
                                      {
                                          Controller = this, 
                                          Id = string.Format("rptModificationDetail_rpteAddedFieldDocument_trAddedFieldDocumentRow_{0}", rowIdxModificationDetail), 
                                          ParentElement = parent, 
                                      };
            _result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _cells_0 = this.InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell1Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_0);
            MVCViewTableCell _cells_1 = this.InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell2Element(_result, item, rowIdxModificationDetail);
            _result.Cells.Add(_cells_1);
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteAddedFieldDocument_trAddedFieldDocumentRow_{0}_tdCell1", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage _childElements_0 = this.InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell1ImgAddElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        public virtual MVCViewImage InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell1ImgAddElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewImage _result = new MVCViewImage()
                                   {
                                       Controller = this, 
                                       Id = string.Format("rptModificationDetail_rpteAddedFieldDocument_trAddedFieldDocumentRow_{0}_tdCell1_imgImgAdd", rowIdxModificationDetail), 
                                       ParentElement = parent, 
                                       Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")), 
                                   };
            return _result;
        }
        
        public virtual MVCViewTableCell InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            MVCViewTableCell _result = new MVCViewTableCell()
                                       {
                                           Controller = this, 
                                           Id = string.Format("rptModificationDetail_rpteAddedFieldDocument_trAddedFieldDocumentRow_{0}_tdCell2", rowIdxModificationDetail), 
                                           ParentElement = parent, 
                                       };
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _childElements_0 = this.InitializeAddedFieldDocumentGenElement(_result, item, rowIdxModificationDetail);
            _result.ChildElements.Add(_childElements_0);
            return _result;
        }
        
        #endregion
        
        #region InitializeAddedFieldDocumentGenElement
        
        public virtual MVCViewSpan InitializeAddedFieldDocumentGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            StringFormatValueWrapper _helpText = new StringFormatValueWrapper()
                                                 {
                                                     FormatString = new StringValueWrapper("The document {0} was changed."), 
                                                     Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue}), 
                                                 };
            MVCViewSpan _result = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnAddedFieldDocumentGen@")
                                  {
                                      Controller = this, 
                                      Id = string.Format("spnAddedFieldDocumentGen_{0}", rowIdxModificationDetail), 
                                      ParentElement = parent, 
                                      HelpText = _helpText, 
                                      Title = _helpText, 
                                      Text = new StringFormatValueWrapper()
                                             {
                                                 FormatString = new StringValueWrapper("The document {0} was changed."), 
                                                 Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue}),
                                             }, 
                                  };
            if(((MVCViewSpan)_result).Text is StringFormatValueWrapper) 
            {
                var _serializedValues = new List<object>()
                                        {
                                            new {
                                                name = string.Empty, 
                                                value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)
                                            }
                                        };
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_serializedValues);
            }
            return _result;
        }
        
        #endregion
    }
}
