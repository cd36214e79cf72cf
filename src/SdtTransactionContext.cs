using System;
using System.Xml;
using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The context that a calling page leaves in the web session, as XML, for the transaction that
   /// it opens; this form reads the URL to go back to.
   /// </summary>
   public class SdtTransactionContext
   {
      public SdtTransactionContext( GxContext context )
      {
         this.context = context;
         gxTv_SdtTransactionContext_Callerurl = "";
      }

      public void FromXml( String sXML )
      {
         gxTv_SdtTransactionContext_Callerurl = "";
         if ( ! String.IsNullOrEmpty( sXML) )
         {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml( sXML);
            XmlNode node = doc.SelectSingleNode( "/TransactionContext/CallerURL");
            if ( node != null )
            {
               gxTv_SdtTransactionContext_Callerurl = node.InnerText;
            }
         }
      }

      public String gxTpr_Callerurl
      {
         get {
            return gxTv_SdtTransactionContext_Callerurl ;
         }

      }

      protected String gxTv_SdtTransactionContext_Callerurl ;
      protected GxContext context ;
   }

}
