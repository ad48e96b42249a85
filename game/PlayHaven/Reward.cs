/*
 * Plain data holders for an error, a reward and a purchase. Each has public fields that start as
 * null, zero or empty, and a ToString that joins selected fields into one comma-separated line.
 */
namespace PlayHaven
{
	public class Error
	{
		public int code = 0;
		public string description = string.Empty;
		
		override public string ToString() {
			return "code: " + code + ", description: " + description;
		}
	}

	public class Reward
	{
		public string receipt = null;
		
		public string name = null;
	    public int quantity = 0;

		override public string ToString() {
			return "name: " + name + ", quantity: " + quantity + ", receipt: " + receipt;
		}
	}

	public class Purchase
	{
		public string productIdentifier = null;
		public int quantity = 0;
		public string receipt = null;
		public string orderId = null;
	    
	    public double price = 0.0;
	    public string store = null;


		/// <summary>
		/// Only the product, quantity and receipt are printed; orderId, price and store are left
		/// out.
		/// </summary>
		override public string ToString() {
			return "productIdentifier: " + productIdentifier + ", quantity: " + quantity + ", receipt: " + receipt;
		}
	}


}
