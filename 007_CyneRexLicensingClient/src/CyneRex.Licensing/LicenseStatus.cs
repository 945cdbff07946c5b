/*
 * The three states of a license that LicenseInfo.Status reports.
 */
namespace CyneRex.Licensing;

public enum LicenseStatus
{
	Trialing,
	Active,
	Expired,
}
