/*
 * Customer details: only a company name, which may be null.
 */
namespace CyneRex.Licensing;

public class CustomerInfo
{
	public string? CompanyName { get; set; }
}
