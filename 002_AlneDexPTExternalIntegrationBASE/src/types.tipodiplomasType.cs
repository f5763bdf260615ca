namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="tipo-diplomasType", Namespace="http://base.gov.pt/base2ws/types")]
    public enum tipodiplomasType
    {
        
        Despachos,
        
        Deliberacoes,
        
        Todos,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="tipo-sub-tipologiaType", Namespace="http://base.gov.pt/base2ws/types")]
    public enum tiposubtipologiaType
    {
        
        Distritos,
        
        Concelhos,
        
        Freguesias,
        
        TiposMedidaInfraEstrutura,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="tipo-tipologiaType", Namespace="http://base.gov.pt/base2ws/types")]
    public enum tipotipologiaType
    {
        
        Paises,
        
        TiposAnuncio,
        
        TiposModeloAnuncio,
        
        TiposProcedimento,
        
        TiposContrato,
        
        TiposNaturezaContrato,
        
        TiposRegimeContratacao,
        
        TiposEtapaProcedimento,
        
        TiposFundamentacaoContratacao,
        
        TiposFundamentacaoAjusteDirecto,
        
        TiposAgrupamento,
        
        TiposInfraEstrutura,
        
        TiposMotivoNaoCelebracaoContrato,
        
        TiposFundamentoNaoCelebracaoContrato,
        
        TiposFundamentoIncremento,
        
        TiposActoIncremento,
        
        TiposMotivoFimContrato,
        
        TiposSuspensaoObra,
        
        TiposAlteracaoPrazoObra,
        
        TiposAlteracaoCustoObra,
        
        TiposMotivoNaoCertificacao,
        
        TiposIncumprimento,
        
        TiposSancaoAcessoria,
        
        TiposCanalComunicacao,
        
        TiposInteraccao,
        
        TiposCanalInteraccao,
        
        TiposDocumento,
        
        TiposPedidoAlteracao,
        
        TiposFundamentoAlteracao,
        
        TiposEstadoPedidoAlteracao,
    }
}
