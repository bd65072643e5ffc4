namespace MarketplaceWebService.Attributes
{
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// This is the MarketplaceWebService attribute class
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple=true)]
    public class MarketplaceWebServiceAttribute : System.Attribute
    {
        /// <summary>
        /// AllowMultiple lets one member carry several of these attributes, each with its own
        /// request and response type.
        /// </summary>
        private RequestType requestType;
        private ResponseType responseType;
        /// <summary>
        /// Both flags stay false unless they are set where the attribute is applied.
        /// </summary>
        private bool isReceiveStream;
        private bool isRequestStream;

        //Property Start
        /**
         * RequestType Accessor and Mutator
         */
        public RequestType RequestType {
            get { return requestType;  } 
            set { requestType = value;  } }

        /**
         * ResponseType Accessor and Mutator
         */
        public ResponseType ResponseType {
            get { return responseType;  } 
            set { responseType = value;  } }

        /**
         * isReceiveStream Accessor and Mutator
         */
        public bool IsReceiveStream {
            get { return isReceiveStream;  } 
            set { isReceiveStream = value;  } }

        /**
         * isRequestStream Accessor and Mutator
         */
        public bool IsRequestStream {
            get { return isRequestStream;  } 
            set { isRequestStream = value;  } }
        //Property End
    }

}
