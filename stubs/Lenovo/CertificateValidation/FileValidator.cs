// Stand-in for the maker's signature check, which cannot be had or redone here: it trusts no
// file, so ExeStub never starts a program. Nothing may make it pass.
namespace Lenovo.CertificateValidation
{
	public static class FileValidator
	{
		public static TrustStatus GetTrustStatus(string file)
		{
			return TrustStatus.Failed;
		}
	}
}
