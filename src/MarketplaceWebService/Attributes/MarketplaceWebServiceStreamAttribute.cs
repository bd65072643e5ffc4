namespace MarketplaceWebService.Attributes{
	using System;

	/// <summary>
	/// This is the MarketplaceWebService stream attribute class
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple=false)]
    public class MarketplaceWebServiceStreamAttribute : System.Attribute
    {
        /// <summary>
        /// AllowMultiple is false, so a member carries at most one stream type. Left unset, it
        /// holds the enum's default value.
        /// </summary>
        private StreamType streamType;

        /**
         * StreamType Accessor and Mutator
         */
        public StreamType StreamType {
            get { return streamType;  } 
            set { streamType = value;  } }
    }

}
