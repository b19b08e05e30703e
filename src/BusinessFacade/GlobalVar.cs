/*
 * Holds a public constant naming the database.
 */
namespace BusinessFacade
{
    public class GlobalVar
    {
        public const string DATABASE_NAME = "SOLVEREX";
    }
}
