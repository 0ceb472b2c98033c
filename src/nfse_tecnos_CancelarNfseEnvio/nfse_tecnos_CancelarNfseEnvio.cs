/*
 * Classes that XmlSerializer turns into a cancellation request: a root element holding one Pedido,
 * which pairs the cancellation data with an XML digital signature block. Public fields become
 * child elements named after the field and written in declaration order, and fields marked
 * XmlAttribute become attributes instead. Request classes use the abrasf nfse namespace and the
 * signature classes the xmldsig namespace, so both namespaces appear in one document.
 */
namespace nfse_tecnos_CancelarNfseEnvio {
    using System.Xml.Serialization;


    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseEnvio 
    {
        public CancelarNfseEnvioPedido Pedido;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseEnvioPedido 
    {
        public CancelarNfseEnvioPedidoInfPedidoCancelamento InfPedidoCancelamento;
        /// <summary>
        /// Overrides the element namespace so that Signature, and through the XmlType on each
        /// signature class all its descendants, are written in the xmldsig namespace rather than
        /// the nfse one.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public CancelarNfseEnvioPedidoSignature Signature;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseEnvioPedidoInfPedidoCancelamento 
    {
        public CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfse IdentificacaoNfse;
        /// <summary>
        /// Value-type fields such as this byte and the ulong and uint identifiers below are always
        /// written, even when never set, so an unset one goes out as 0; a byte holds only 0 to 255.
        /// </summary>
        public byte CodigoCancelamento;
        public string MotivoCancelamento;
        /// <summary>
        /// Written as an attribute of InfPedidoCancelamento; the integer DataType keeps it a
        /// string, so it is not bound by the range of a fixed-width numeric type.
        /// </summary>
        [XmlAttribute(DataType="integer")]
        public string Id;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfse 
    {
        public ulong Numero;
        public CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj CpfCnpj;
        /// <summary>
        /// Stored as a number, so any leading zeros in the registration value are not kept when it
        /// is written.
        /// </summary>
        public uint InscricaoMunicipal;
        public uint CodigoMunicipio;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj 
    {
        public string Cnpj;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureKeyInfoX509Data 
    {
        public string X509Certificate;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureKeyInfo 
    {
        public CancelarNfseEnvioPedidoSignatureKeyInfoX509Data X509Data;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfoReferenceDigestMethod 
    {
        [XmlAttribute]
        public string Algorithm;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfoReferenceTransform 
    {
        [XmlAttribute]
        public string Algorithm;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfoReference 
    {
        /// <summary>
        /// Serialized as a Transforms wrapper with one Transform child per array entry; a null
        /// array leaves the wrapper out.
        /// </summary>
        [XmlArrayItem("Transform", IsNullable = false)]
        public CancelarNfseEnvioPedidoSignatureSignedInfoReferenceTransform[] Transforms;
        public CancelarNfseEnvioPedidoSignatureSignedInfoReferenceDigestMethod DigestMethod;
        public string DigestValue;
        [XmlAttribute]
        public string URI;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfoSignatureMethod 
    {
        [XmlAttribute]
        public string Algorithm;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfoCanonicalizationMethod 
    {
        [XmlAttribute]
        public string Algorithm;
    }
    
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignatureSignedInfo 
    {
        public CancelarNfseEnvioPedidoSignatureSignedInfoCanonicalizationMethod CanonicalizationMethod;
        public CancelarNfseEnvioPedidoSignatureSignedInfoSignatureMethod SignatureMethod;
        public CancelarNfseEnvioPedidoSignatureSignedInfoReference Reference;
    }
    
    /// <summary>
    /// These classes only carry the signature strings: nothing here computes or checks DigestValue
    /// or SignatureValue, which are written exactly as set.
    /// </summary>
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class CancelarNfseEnvioPedidoSignature 
    {
        public CancelarNfseEnvioPedidoSignatureSignedInfo SignedInfo;
        public string SignatureValue;
        public CancelarNfseEnvioPedidoSignatureKeyInfo KeyInfo;
    }
}
