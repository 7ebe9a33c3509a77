/*
 * Holds seven numeric error codes as public static int fields, each set to the number in its name.
 */
namespace MILELOR.PB.Model
{
    public class ErrorType
    {
        public static int E1001=1001;
        public static int E1002=1002;
        public static int E1003=1003;
        public static int E1004=1004;
        public static int E1005 = 1005;
        public static int E1006 = 1006;
        public static int E1007 = 1007;
    }
}
