/*
 * Each of the three classes adds no members and inherits all its serialized members from a
 * generated message class. The XmlType attribute places each one in the schema namespace that the
 * message elements use.
 */
namespace nfse_tecnos {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoPrestador : nfse_tecnos_ConsultarLoteRpsEnvio.ConsultarLoteRpsEnvioPrestador {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcCompNfse : nfse_tecnos_ConsultarLoteRpsResposta.ConsultarLoteRpsRespostaListaNfseCompNfse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class ListaMensagemRetorno : nfse_tecnos_CancelarNfseResposta.CancelarNfseRespostaMensagemRetorno {
    }
}
