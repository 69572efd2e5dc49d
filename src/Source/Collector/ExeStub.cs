/*
 * Runs an executable with the given argument string, but only after FileValidator.GetTrustStatus
 * reports Passed for it. It waits for the process to exit and returns its exit code, or -1 if the
 * file is missing or the check fails.
 */
using System.Diagnostics;
using System.IO;
using Lenovo.CertificateValidation;

namespace Source.Collector
{
    public static class ExeStub
    {
        public static int StubExecute(string name, string path)
        {
            int ret = -1;
            if (ValidateLenovoSignature(name))
            {
                using Process app = Process.Start(new ProcessStartInfo(name, path));
                app.WaitForExit();
                ret = app.ExitCode;
            }
            return ret;
        }
    
        // This function is responsible to verify the trust.
        private static bool ValidateLenovoSignature(string file)
        {
            bool success = false;

            // A missing file yields false without calling the validator.
            if (File.Exists(file))
            {
                TrustStatus sc = FileValidator.GetTrustStatus(file);
                if (sc == TrustStatus.Passed)
				{
					success = true;
				}
            }

            return success;
        }

    }
}
