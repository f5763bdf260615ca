namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    using AlneDex.Mvc.Community.Categories.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;

    /// <summary>
    /// Builds the grid cells for each result row and the paging-style link of the category group
    /// search page. Every per-row element Id ends with the row index, which keeps Ids unique across
    /// rows. The paging link is created once per controller instance and is reused after that.
    /// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
    {
        #region Constants


        #endregion

        #region Controls fields

        #endregion

        #region Properties

        #endregion

        #region Methods
        /// <summary>
        /// Inicializa o elemento 'GroupNameMatchingResultName' que está presente na coluna 'groupName' dentro da estrutura 'trRowMiddle'.'tdCell1'.'tblForm'.'trGridRow'.'tdCell1'.'grdResultList'.'tdGroupName'.'spnMatchingResultName'
        /// </summary>
        /// <param name='item'>Objeto que representa o item da lista de entrada que possui os dados para configurar o elemento do tipo Span content</param>
        /// <param name='rowIdxResultList'>Índice da linha que esta sendo iniclizada</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupNameMatchingResultNameElement(MVCViewElement groupNameColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Passo 1 - Criando controle
            MVCViewSpan groupNameMatchingResultName = new MVCViewSpan()
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => item.Value.Name,
                ParentElement = groupNameColumn,
            };

            // Passo 2 - Configurando o valor padrão do controle
            groupNameMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

            {
                // Trigger para gerar a string com parametros.
                if (groupNameMatchingResultName.Text is StringFormatValueWrapper)
                {
                    // The format values are serialized in order into data-sentencevalues. A
                    // missing value is written as an empty text, never as null, so the client
                    // receives one entry per parameter.
                    List<object> values = new List<object>();
                    // The earlier "is" check guarantees that the cast succeeds.
                    StringFormatValueWrapper formatWrapper = groupNameMatchingResultName.Text as StringFormatValueWrapper;
                    // If Values is empty, an empty JSON array is written.
                    foreach (IValueWrapper<string> code in formatWrapper.Values)
                        values.Add(new { value = string.Empty, text = code.HasValue ? code.Value : string.Empty });

                    // The key and format must match what the client reads. Renaming the attribute
                    // or the anonymous type members breaks the client-side sentence rendering.
                    groupNameMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }


            // Passo 4 - Configurando serviço de configuração inicializado
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // Identificando o nó atual que faz referência a estrutura na hierarquia de classes do controlador
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);

                // Definindo o nome do nó que identifica unicamente o nó inicializado
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName_spnMatchingResultName_{rowIdxResultList}";

                // Definindo o nó que identifica o nó atual para configurar os serviços relativos da tela
                item.Value.Name.NodeId = nodeId;
            }

            // Retorna a nova instância do controle
            return groupNameMatchingResultName;
        }

        /// <summary>
        /// Inicializa o elemento 'GroupActiveMatchingResultState' que está presente na coluna 'groupActive' dentro da estrutura 'trRowMiddle'.'tdCell1'.'tblForm'.'trGridRow'.'tdCell1'.'grdResultList'.'tdGroupActive'.'spnMatchingResultState'
        /// </summary>
        /// <param name='item'>Objeto que representa o item da lista de entrada que possui os dados para configurar o elemento do tipo Span content</param>
        /// <param name='rowIdxResultList'>Índice da linha que esta sendo iniclizada</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupActiveMatchingResultStateElement(MVCViewElement groupActiveColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Passo 1 - Adicionando screen codes no contexto atual do controlador
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // Passo 2 - Criando controle
            MVCViewSpan groupActiveMatchingResultState = new MVCViewSpan($"CommonLibrary.Common.BaseState.{item.Value.State.Value}".ToString())
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive_spnMatchingResultState_{rowIdxResultList}",
                ValueNode = () => item.Value.State,
                ParentElement = groupActiveColumn,
            };

            // Passo 3 - Configurando o valor padrão do controle
            groupActiveMatchingResultState.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;

            {
                // Trigger para gerar a string com parametros.
                if (groupActiveMatchingResultState.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value step as for the name cell. It only runs when the state
                    // text was given as a format wrapper.
                    List<object> values = new List<object>();
                    // The cast is guarded by the type check above.
                    StringFormatValueWrapper formatWrapper = groupActiveMatchingResultState.Text as StringFormatValueWrapper;
                    // Entries keep the order of the format values, so they line up with the
                    // placeholders by position.
                    foreach (IValueWrapper<string> code in formatWrapper.Values)
                        values.Add(new { value = string.Empty, text = code.HasValue ? code.Value : string.Empty });

                    // Overwrites any earlier data-sentencevalues on the same state span.
                    groupActiveMatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }


            // Passo 5 - Configurando serviço de configuração inicializado
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                // Identificando o nó atual que faz referência a estrutura na hierarquia de classes do controlador
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);

                // Definindo o nome do nó que identifica unicamente o nó inicializado
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive_spnMatchingResultState_{rowIdxResultList}";

                // Definindo o nó que identifica o nó atual para configurar os serviços relativos da tela
                item.Value.State.NodeId = nodeId;
            }

            // Retorna a nova instância do controle
            return groupActiveMatchingResultState;
        }

        /// <summary>
        /// Inicializa o elemento 'DetailColLink' que está presente na coluna 'detailCol' dentro da estrutura 'trRowMiddle'.'tdCell1'.'tblForm'.'trGridRow'.'tdCell1'.'grdResultList'.'tdDetailCol'.'lnkDetailColLink'
        /// </summary>
        /// <param name='item'>Objeto que representa o item da lista de entrada que possui os dados para configurar o elemento do tipo Link</param>
        /// <param name='rowIdxResultList'>Índice da linha que esta sendo iniclizada</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Passo 1 - Instanciando o valor dos campos HelpText/Title/Text a partir do arquivo de textos
            var text = new StringValueWrapper()
            {
                TextKey = "Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"
            };

            // Passo 2 - Criando controle
            MVCViewLink detailColLink = new MVCViewLink()
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}",
                ParentElement = detailColColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Passo 3 - Gerando sentença para valores de parâmetros customizados dentro da string. 
            {
                // Trigger para gerar a string com parametros.
                if (detailColLink.Text is StringFormatValueWrapper)
                {
                    // Built only when Text is a StringFormatValueWrapper. This link's Text is a
                    // StringValueWrapper created just above, so that holds only if a subclass or
                    // later step replaces it before this check runs.
                    List<object> values = new List<object>();
                    // The as-cast cannot return null here, because the type test just passed.
                    StringFormatValueWrapper formatWrapper = detailColLink.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty value and the resolved text, for
                    // example a format with two values gives two entries.
                    foreach (IValueWrapper<string> code in formatWrapper.Values)
                        values.Add(new { value = string.Empty, text = code.HasValue ? code.Value : string.Empty });

                    // Uses the same attribute name as the grid cells, so the client handles links
                    // and spans alike.
                    detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }

            // Passo 4 - Configurando parametros de redirecionamento definidos no MetaModel
            detailColLink.CustomArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                // Configurando parametro 'id' da página de destino
                new MVCViewArgument()
                {
                    // The edit page receives this row's Id together with the current page name and
                    // URL, so it can offer a way back to this search with the same context.
                    Name = "id",
                    Value = item.Value.Id,
                },

                // Configurando parametro 'prevCtxLbl' da página de destino
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },

                // Configurando parametro 'prevCtxUrl' da página de destino
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl,
                },
            });

            // Passo 5 - Configurando serviço de redirecionamento
            detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CategoriesGroupEdit", "View", detailColLink.CustomArguments));

            // Passo 6 - Adicionando a chave que expressa a rota atual
            GetServiceActionConfiguration(new string[]{ "CategoriesGroupEdit.View" }, detailColLink);

            // Retorna a nova instância do controle
            return detailColLink;
        }

        /// <summary>
        /// Inicializa o elemento 'LinkChangePagingStyle' que está presente no controle '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Passo 1 - Condição que instancia um novo controle se o mesmo não foi gerado anteriormente para esta requisição.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // Instanciando o valor dos campos HelpText/Title/Text a partir do arquivo de textos
                var text = new StringValueWrapper()
                {
                    Value = "Change paging style"
                };

                // Passo 2 - Criando controle
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Passo 3 - Definindo a sentença e seus parâmetros.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // One entry is added per format value, in order, with an empty value and the
                    // wrapped text. A value that has none becomes an empty string rather than
                    // null, so the attribute always holds one item per placeholder.
                    List<object> values = new List<object>();
                    // The cast cannot fail, because the type was just checked. A text built from a
                    // plain Value, as here, skips this block.
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Evaluates each wrapped value at build time. Values that change later are not
                    // reflected in the attribute.
                    foreach (IValueWrapper<string> code in formatWrapper.Values)
                        values.Add(new { value = string.Empty, text = code.HasValue ? code.Value : string.Empty });

                    // The sentence values go into an HTML attribute through the helper that
                    // serializes for attributes, and client script fills in the sentence from
                    // them.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Passo 4 - Definindo o evento 'onClick' do controle _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoriesGroupsManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Each argument posts one piece of the current search state
                            // (perspective, paging position, order, form fields), so the action
                            // can rebuild the same result set while only the paging style changes.
                            // Dropping one resets that part of the search.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName,
                            },
                        },
                    }),
                });

                // Passo 4 - Configurando servico de execução adequado a requisição atual
                GetServiceActionConfiguration(new []{ "CategoriesGroupsManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
