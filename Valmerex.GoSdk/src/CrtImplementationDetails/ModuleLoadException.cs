namespace CrtImplementationDetails
{
   using System;
   using System.Runtime.Serialization;

   #region ModuleLoadException
   /// <summary>
   /// Exception raised when the module fails to load.
   /// </summary>
   [Serializable]
   internal class ModuleLoadException: Exception
   {
      /// <summary>
      /// A common text fragment for exception messages about nested failures.
      /// </summary>
      public const string Nested = "A nested exception occurred after the primary " +
         "exception that caused the C++ module to fail to load.\n";

      /// <summary>
      /// Serialization constructor.
      /// </summary>
      /// <param name="info">Serialization information object.</param>
      /// <param name="context">Serialization context.</param>
      protected ModuleLoadException( SerializationInfo info, StreamingContext
         context ) : base( info, context ) { }
         
      /// <summary>
      /// Nested exception constructor.
      /// </summary>
      /// <param name="message">The exception message.</param>
      /// <param name="innerException">The original exception thrown.</param>
      public ModuleLoadException( string message, Exception innerException ) :
         base( message, innerException ) {}

      // Unnested constructor matching original exception constructors.
      public ModuleLoadException( string message )
         : base( message ){}

}; // ModuleLoadException
   #endregion
}
