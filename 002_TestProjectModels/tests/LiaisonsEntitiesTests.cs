/*
 * Saves liaisons with random keys through Add and reads them back through the SP_GET_LIAISONS
 * procedure and through the entity set. The first test reads in a fresh context; the second
 * compares tracked results with NoTracking ones in the same context.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using TestProject.Models;
using Xunit;

namespace TestProjectModels.Tests
{
    /// <summary>
    /// The library's public calls against the MariaDB that ./run starts; each test makes its own rows.
    /// </summary>
    public class LiaisonsEntitiesTests
    {
        static GARVADEX_Liaison Add(LiaisonsEntities db, string name)
        {
            GARVADEX_Liaison liaison = GARVADEX_Liaison.CreateGARVADEX_Liaison(new Random().Next());
            liaison.COMPANY_NAME = name;
            db.AddToGARVADEX_Liaison(liaison);
            // Saving here puts the row in the database before any procedure call reads it.
            db.SaveChanges();
            return liaison;
        }

        [Fact]
        public void SavedLiaisonComesBackFromTheProcedureAndTheSet()
        {
            int id;
            using (LiaisonsEntities db = new LiaisonsEntities())
            {
                id = Add(db, "Library test").COMPANY_ID;
            }

            // A new context has nothing cached, so both reads must come from the database.
            using (LiaisonsEntities db = new LiaisonsEntities())
            {
                Assert.Equal("Library test", db.SP_GET_LIAISONS().Single(row => row.COMPANY_ID == id).COMPANY_NAME);
                // AsEnumerable moves Single into memory, so the store sees only a plain
                // enumeration of the set.
                Assert.Equal("Library test", db.GARVADEX_Liaison.AsEnumerable().Single(row => row.COMPANY_ID == id).COMPANY_NAME);
            }
        }

        [Fact]
        public void ProcedureGivesTrackedObjectsUnlessNoTracking()
        {
            using (LiaisonsEntities db = new LiaisonsEntities())
            {
                GARVADEX_Liaison liaison = Add(db, "Stored");
                liaison.COMPANY_NAME = "Changed";

                // With the default merge option, a row whose key is already tracked resolves to
                // that object, with its unsaved "Changed" name.
                Assert.Same(liaison, db.SP_GET_LIAISONS().Single(row => row.COMPANY_ID == liaison.COMPANY_ID));

                // NoTracking builds a new detached object from the stored row and leaves the
                // tracked one untouched.
                GARVADEX_Liaison untracked = db.SP_GET_LIAISONS(MergeOption.NoTracking).Single(row => row.COMPANY_ID == liaison.COMPANY_ID);
                Assert.Equal("Stored", untracked.COMPANY_NAME);
                Assert.Equal(EntityState.Detached, untracked.EntityState);
                Assert.Equal("Changed", liaison.COMPANY_NAME);
            }
        }
    }
}
