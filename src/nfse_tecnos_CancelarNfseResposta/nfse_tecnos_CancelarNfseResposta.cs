/*
 * Classes into which XmlSerializer reads the reply to a cancellation request, all in the abrasf
 * nfse namespace. The root has two optional parts, an error message block and a cancellation
 * receipt, and an element missing from the reply leaves its field null, so callers find the
 * outcome by checking which field is set. The receipt nests the echoed request data under
 * NfseCancelamento, Confirmacao and Pedido.
 */
namespace nfse_tecnos_CancelarNfseResposta {
    using System.Xml.Serialization;
    
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseResposta 
    {
        public CancelarNfseRespostaMensagemRetorno MensagemRetorno;
        public CancelarNfseRespostaRetornoCancelamento RetornoCancelamento;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaMensagemRetorno 
    {
        /// <summary>
        /// The wrapper and its child share the name MensagemRetorno, so the reply carries two
        /// nested elements of that name.
        /// </summary>
        public CancelarNfseRespostaMensagemRetornoMensagemRetorno MensagemRetorno;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaMensagemRetornoMensagemRetorno 
    {
        public string Codigo;
        public string Mensagem;
        public string Correcao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj 
    {
        public string Cnpj;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfse 
    {
        public ulong Numero;
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj CpfCnpj;
        public uint InscricaoMunicipal;
        public uint CodigoMunicipio;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamento 
    {
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamentoIdentificacaoNfse IdentificacaoNfse;
        /// <summary>
        /// Numeric fields are filled from element text; a missing element leaves 0, and text out of
        /// range for the type, such as 300 for this byte, makes deserialization fail.
        /// </summary>
        public byte CodigoCancelamento;
        public string MotivoCancelamento;
        [XmlAttribute(DataType="integer")]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedido 
    {
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedidoInfPedidoCancelamento InfPedidoCancelamento;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacao 
    {
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacaoPedido Pedido;
        /// <summary>
        /// Parsed as an xs:dateTime; if the element is absent the field keeps DateTime.MinValue.
        /// </summary>
        public System.DateTime DataHora;
        [XmlAttribute(DataType="integer")]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamentoNfseCancelamento 
    {
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamentoConfirmacao Confirmacao;
        /// <summary>
        /// The version attribute is read as a decimal, so text such as 2.02 becomes a number; a
        /// missing attribute leaves 0.
        /// </summary>
        [XmlAttribute]
        public decimal versao;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseRespostaRetornoCancelamento 
    {
        public CancelarNfseRespostaRetornoCancelamentoNfseCancelamento NfseCancelamento;
    }
}
