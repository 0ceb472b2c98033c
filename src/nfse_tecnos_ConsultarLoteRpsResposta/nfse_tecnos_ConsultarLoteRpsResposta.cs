/*
 * Classes that XmlSerializer fills from the reply to a batch query, in the abrasf nfse namespace.
 * The root holds a Situacao code and a ListaNfse whose CompNfse entries each bundle an invoice
 * with optional cancellation and substitution blocks. Below the invoice, InfNfse leads to the
 * values, provider address and contact, the generating body and the service declaration. Several
 * leaves are typed object, and the versao and Id attributes use different types between branches,
 * so code reading these has to handle each branch's types separately.
 */
namespace nfse_tecnos_ConsultarLoteRpsResposta {
    using System.Xml.Serialization;
    
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsResposta 
    {
        /// <summary>
        /// Read as a byte: a missing element leaves 0, and a value above 255 or non-numeric text
        /// makes deserialization fail.
        /// </summary>
        public byte Situacao;
        public ConsultarLoteRpsRespostaListaNfse ListaNfse;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfse 
    {
        /// <summary>
        /// CompNfse items appear as repeated children directly under ListaNfse with no extra
        /// wrapper; each one becomes an array entry in document order.
        /// </summary>
        [XmlElement("CompNfse")]
        public ConsultarLoteRpsRespostaListaNfseCompNfse[] CompNfse;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfse 
    {
        /// <summary>
        /// Any of these three parts can be absent from the reply, which leaves its field null, so
        /// each needs checking before use.
        /// </summary>
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfse Nfse;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamento NfseCancelamento;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseSubstituicao NfseSubstituicao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfse 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfse InfNfse;
        /// <summary>
        /// Here versao is a decimal, while the cancellation and substitution blocks read their
        /// versao as a string, so the same attribute text ends up in different types.
        /// </summary>
        [XmlAttribute]
        public decimal versao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfse 
    {
        public ulong Numero;
        public string CodigoVerificacao;
        /// <summary>
        /// Must parse as xs:dateTime; if the element is missing the field holds DateTime.MinValue.
        /// </summary>
        public System.DateTime DataEmissao;
        /// <summary>
        /// Typed object, so its content is not parsed into a number or string; XmlSerializer keeps
        /// it as raw XML nodes when present and leaves null when absent.
        /// </summary>
        public object NfseSubstituida;
        public string OutrasInformacoes;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseValoresNfse ValoresNfse;
        public decimal ValorCredito;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseEnderecoPrestadorServico EnderecoPrestadorServico;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseContatoPrestadorServico ContatoPrestadorServico;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseOrgaoGerador OrgaoGerador;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico;
        /// <summary>
        /// Id is an integer-typed string here, whereas SubstituicaoNfse and Confirmacao take their
        /// Id as a plain string.
        /// </summary>
        [XmlAttribute(DataType="integer")]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseSubstituicaoSubstituicaoNfse 
    {
        public object NfseSubstituidora;
        [XmlAttribute]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseSubstituicao 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseSubstituicaoSubstituicaoNfse SubstituicaoNfse;
        [XmlAttribute]
        public string versao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj 
    {
        /// <summary>
        /// Only Cpf is mapped, and as object; a Cnpj element inside this CpfCnpj has no matching
        /// field and is skipped by XmlSerializer.
        /// </summary>
        public object Cpf;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfse 
    {
        /// <summary>
        /// Numero and InscricaoMunicipal are object here, unlike the numeric types used for the
        /// same names elsewhere, so their values arrive as raw nodes; CodigoMunicipio alone is
        /// parsed, as a uint.
        /// </summary>
        public object Numero;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj CpfCnpj;
        public object InscricaoMunicipal;
        public uint CodigoMunicipio;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamento 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfse IdentificacaoNfse;
        /// <summary>
        /// This copy of the request has no MotivoCancelamento field, so such an element in the
        /// reply is skipped on reading.
        /// </summary>
        public byte CodigoCancelamento;
        [XmlAttribute(DataType="integer")]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedido 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamento InfPedidoCancelamento;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacao 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacaoPedido Pedido;
        public System.DateTime DataHora;
        [XmlAttribute]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamento 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseCancelamentoConfirmacao Confirmacao;
        [XmlAttribute]
        public string versao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoConstrucaoCivil 
    {
        public string CodigoObra;
        public string Art;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediarioIdentificacaoIntermediarioCpfCnpj 
    {
        public object Cpf;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediarioIdentificacaoIntermediario 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediarioIdentificacaoIntermediarioCpfCnpj CpfCnpj;
        public object InscricaoMunicipal;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediario 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediarioIdentificacaoIntermediario IdentificacaoIntermediario;
        /// <summary>
        /// The intermediary's RazaoSocial and identifiers are object, so names and numbers come
        /// back as raw XML nodes rather than strings.
        /// </summary>
        public object RazaoSocial;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseValoresNfse 
    {
        /// <summary>
        /// Amounts and rates are read as decimal from xs:decimal text such as 1000.00 or 2.00; a
        /// missing element reads as 0, indistinguishable from a real zero.
        /// </summary>
        public decimal BaseCalculo;
        public decimal Aliquota;
        public decimal ValorIss;
        public decimal ValorLiquidoNfse;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseEnderecoPrestadorServico 
    {
        public string Endereco;
        /// <summary>
        /// Numero and Cep are strings, so values containing letters or leading zeros keep their
        /// text as sent.
        /// </summary>
        public string Numero;
        public string Complemento;
        public string Bairro;
        public uint CodigoMunicipio;
        public string Uf;
        public string Cep;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseContatoPrestadorServico 
    {
        public string Telefone;
        public string Email;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseOrgaoGerador 
    {
        public uint CodigoMunicipio;
        public string Uf;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServico 
    {
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServico 
    {
        /// <summary>
        /// Both blocks are optional; a declaration without an intermediary or construction data
        /// leaves the matching field null.
        /// </summary>
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoIntermediario Intermediario;
        public ConsultarLoteRpsRespostaListaNfseCompNfseNfseInfNfseDeclaracaoPrestacaoServicoInfDeclaracaoPrestacaoServicoConstrucaoCivil ConstrucaoCivil;
    }
}
