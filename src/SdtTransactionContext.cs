/*
 * Holds who called a transaction, the caller's URL, a delete flag, the transaction name and a list
 * of attribute name/value pairs, all as plain settable properties. XmlSerializer turns the whole
 * object into XML, and each list entry becomes an "Attribute" element. The constructors that take
 * a context add nothing beyond these defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs.general {
   /// <summary>
   /// What a caller hands to a transaction through the session: who called it, where to go back
   /// to, and the attribute values to preset.
   /// </summary>
   [XmlRoot("TransactionContext")]
   public class SdtTransactionContext
   {
      public SdtTransactionContext( )
      {
      }

      public SdtTransactionContext( IGxContext context )
      {
      }

      public string CallerObject { get; set; } = "";
      public bool CallerOnDelete { get; set; }
      public string CallerURL { get; set; } = "";
      public string TransactionName { get; set; } = "";
      [XmlArrayItem("Attribute")]
      public List<SdtTransactionContext_Attribute> Attributes { get; set; } = new List<SdtTransactionContext_Attribute>();

      /// <summary>
      /// Serializes through a StringWriter, so the XML declaration gives UTF-16 as the encoding.
      /// The root element is named TransactionContext because of the XmlRoot attribute.
      /// </summary>
      public string ToXml( )
      {
         StringWriter writer = new StringWriter();
         new XmlSerializer(typeof(SdtTransactionContext)).Serialize(writer, this);
         return writer.ToString();
      }
   }

   public class SdtTransactionContext_Attribute
   {
      public SdtTransactionContext_Attribute( )
      {
      }

      public SdtTransactionContext_Attribute( IGxContext context )
      {
      }

      public string AttributeName { get; set; } = "";
      public string AttributeValue { get; set; } = "";
   }

}
