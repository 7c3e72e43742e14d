using System;
using TestProject.Models;

namespace TestProjectModels.Example
{
    /// <summary>
    /// Adds the liaison given on the command line (an id and a name), then lists the liaisons from
    /// the stored procedure and from the set.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            using (LiaisonsEntities db = new LiaisonsEntities())
            {
                GARVADEX_Liaison liaison = GARVADEX_Liaison.CreateGARVADEX_Liaison(int.Parse(args[0]));
                liaison.COMPANY_NAME = args[1];
                db.AddToGARVADEX_Liaison(liaison);
                db.SaveChanges();

                Console.WriteLine("SP_GET_LIAISONS:");
                foreach (GARVADEX_Liaison row in db.SP_GET_LIAISONS())
                {
                    Console.WriteLine("  {0} {1}", row.COMPANY_ID, row.COMPANY_NAME);
                }
                Console.WriteLine("GARVADEX_Liaison:");
                foreach (GARVADEX_Liaison row in db.GARVADEX_Liaison)
                {
                    Console.WriteLine("  {0} {1}", row.COMPANY_ID, row.COMPANY_NAME);
                }
            }
        }
    }
}
