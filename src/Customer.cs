/*
 * Holds a customer record as public fields; the constructor sets only the ID and company name.
 */
namespace Simbiosis.XDataAccess.Tests
{
	public class Customer
	{
		public string CustomerID, CompanyName, ContactName, ContactTitle;

		public Customer(string customerID, string companyName)
		{
			CustomerID = customerID;
			CompanyName = companyName;
		}
	}
}
