/*
 * Loads an assembly from a file path and invokes each public method named Execute, passing the
 * path string as its only argument. StubExecute maps the outcome to 0, to -1 when a matching
 * method is not static, or to -2 for any other exception.
 */
using System;
using System.Reflection;

namespace Source.Collector
{
    internal class RegularStub
    {
        private static int RtlExecute(String name, String path)
        {
            Assembly asm = Assembly.LoadFile(name);
            Type[] types = asm.GetTypes();

            foreach (Type type in types)
            {
                MethodInfo[] mis = type.GetMethods();
                foreach (MethodInfo mi in mis)
                {
                    if (mi.Name.Equals("Execute"))
                    {
                        if (mi.IsStatic)
                        {
							Object[] paras =
								{
									path
								};
                            // The boxed result is cast to int, so an Execute method that returns
                            // another type ends in the -2 branch.
                            int subRtVal = (int)mi.Invoke(null, paras);
							
                            if (subRtVal == 0)
                            {
                                // A zero result ends the scan of the current type's methods only;
                                // the loop moves on to the next type.
                                break;
                            }
                        }
		                else
		                {
			                throw new NotImplementedException("Execute static method not be implemented");
		                }
                    }
                }
            }
			
			return 0;
        }

        public static int StubExecute(string name, string path)
        {
            // 初始化
			int iRtVal = 0;

			try
			{
				iRtVal = RtlExecute(name, path);
            }
            catch (NotImplementedException)
            {
                iRtVal = -1;
            }
            catch (Exception)
            {
				iRtVal = -2;
			}

			return iRtVal;
        }
    }
}
