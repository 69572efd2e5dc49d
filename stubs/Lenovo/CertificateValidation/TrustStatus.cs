// Stand-in for the maker's signature check result (see FileValidator.cs).
namespace Lenovo.CertificateValidation
{
	public enum TrustStatus
	{
		Passed,
		Failed
	}
}
