/*
 * Extension methods on ObjectContext for saving with rollback, bulk add and delete, metadata
 * lookups and repairing generator counters. Save is the hub. On failure it reverts modified
 * entities, removes added ones, accepts the remaining state and rethrows the innermost cause
 * wrapped in CyvivioDataAccessException. AddAll, Delete and RecoverGenerators all save through it.
 * GetMappings picks a mapping collection by context type, and RecoverGenerators uses it to turn
 * entity names into table names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using Brimezo.DataAccess.EntityModels.Templates;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.DataAccess.EntityModels
{
    public static class ContextExtensions
    {
        /// <summary>
        /// Saber mappings de la DB
        /// </summary>
        public static MappingCollection GetMappings(this ObjectContext ctx)
        {
            // The choice depends on the concrete context type. Any other context, including null,
            // reaches the throw below.
            if (ctx is Agenda.AgendaDataContext) return new AgendaMapping();
            if (ctx is Main.MainDataContext) return new MainMapping();
            if (ctx is Info.InfoDataContext) return new InfoMapping();

            throw new CyvivioDataAccessException("Uknown dataobject");
        }

        /// <summary>
        /// Recuperar generadores.
        /// Utilizado cuando los generadores internos se han perdido
        /// </summary>
        public static void RecoverGenerators(this ObjectContext ctx)
        {
            var mappings = GetMappings(ctx);
            var genQry = string.Format("SELECT VALUE Generator FROM {0}.GeneratorSet AS Generator", ctx.DefaultContainerName);
            var gens = ctx.CreateQuery<IGenerator>(genQry);

            var connection = (EntityConnection)ctx.Connection;
            // The provider connection string is taken so that MAX(ID) can run as plain SQL against
            // the store, outside the entity model.
            var cnString = connection.StoreConnection.ConnectionString;


            foreach (var generator in gens)
            {
                // A failure for one generator is ignored and the loop moves on to the next.
                // Examples are no mapping for its TableName, or an empty table whose MAX(ID) is
                // DBNull and cannot convert to Int64.
                try
                {
                    // Translates the entity name stored in the generator into its storage table
                    // name; First throws when no mapping matches.
                    var tblName = mappings.Where(x => x.EntityName == generator.TableName).Select(x => x.StorageName).First();


                    var cmd = new DirectCommand(string.Format("SELECT MAX(ID) AS MAXVALUE  FROM {0}", tblName), cnString);

                    var maxValue = Convert.ToInt64(cmd.ExecuteScalar());

                    // Example: if the highest ID in the mapped table is 57, Value becomes 57 and
                    // is saved at once, with one save per generator.
                    generator.Value = maxValue;
                    ctx.Save();

                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// Guardar cambios generando excepciones personalizadas y eliminando entitys corruptas.
        /// </summary>
        /// <param name="ctx"></param>
        public static void Save(this ObjectContext ctx)
        {
            Save(ctx, true);
        }
        
        /// <summary>
        /// Guardar cambios generando excepciones personalizadas y eliminando entitys corruptas.
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acceptChangesDuringSave"></param>
        public static void Save(this ObjectContext ctx, bool acceptChangesDuringSave)
        {
            try
            {
                ctx.SaveChanges(acceptChangesDuringSave);
            }

            catch (Exception ex)
            {
                foreach (ObjectStateEntry entry in ctx.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                {
                    // StoreWins replaces the current values of the entity with those from the
                    // database, undoing the failed edits.
                    ctx.Refresh(RefreshMode.StoreWins, entry.Entity);
                }
                // Added entries never reached the store, so they are taken out of the context;
                // those with no EntityKey are deleted.
                foreach (ObjectStateEntry entry in ctx.ObjectStateManager.GetObjectStateEntries(EntityState.Added))
                {
                    if (entry.State == EntityState.Detached)
                    {
                        continue;
                    }
                    if (entry.EntityKey == null)
                    {
                        entry.Delete();
                    }
                    else
                    {
                        ctx.Detach(entry.Entity);
                    }
                }
                // Commits the reverted state so that no Modified or Added entries remain when the
                // exception leaves.
                ctx.AcceptAllChanges();

                // Example: a wrapper exception around a database error is reduced to that database
                // error, and only that error is passed on.
                var inner = ex.MineException();
                throw new CyvivioDataAccessException(inner);
            }
        }

        public static IDbConnection GetStoreConnection(this ObjectContext ctx)
        {
            var connection = (EntityConnection)ctx.Connection;
            return connection.StoreConnection;
        }
        
        private static Exception MineException(this Exception ex)
        {
            if (ex.InnerException != null)
                return MineException(ex.InnerException);

            return ex;
        }


        /// <summary>
        /// Añade todos los objetos de una lista a un conjunto de objetos
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="entitySetName"></param>
        /// <param name="list"></param>
        public static void AddAll(this ObjectContext ctx, string entitySetName, System.Collections.IList list)
        {

            // An empty list does nothing. Otherwise each object is added and saved on its own, so
            // objects before a failing one are already stored, and the failing one is removed by
            // the rollback in Save.
            if (list.Count > 0)
            {
                foreach (object obj in list)
                {
                    ctx.AddObject(entitySetName, obj);
                    ctx.Save();
                }
            }
        }

        /// <summary>
        /// Elimina una serie de objetos del contexto
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="list"></param>
        /// <param name="saveChanges"></param>
        public static void Delete(this ObjectContext ctx, System.Collections.IList list, bool saveChanges)
        {

            if (list.Count > 0)
            {
                foreach (object obj in list)
                {
                    ctx.DeleteObject(obj);
                    // When saveChanges is false, the deletions stay pending until the caller saves
                    // the context.
                    if (saveChanges)
                    {
                        ctx.Save();
                    }
                }
            }
        }

        public static EntitySet GetEntitySet(this ObjectContext ctx, string entitySetName)
        {
            // Searches only the first conceptual-model container; First throws if no entity set
            // has the given name.
            EntitySet entity =
                ctx.MetadataWorkspace
    .GetItems<EntityContainer>(DataSpace.CSpace)
    .First()
    .BaseEntitySets.OfType<EntitySet>().Where(x => x.Name == entitySetName).First();
            return entity;
        }

        /// <summary>
        /// Obtener todos los EntityTypes de la base de datos
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static List<string> GetContainers(this ObjectContext ctx)
        {
            List<string> containers = new List<string>();
            IEnumerable<EntitySet> entitySets = ctx.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace).First().BaseEntitySets.OfType<EntitySet>();
            foreach (EntitySet item in entitySets)
            {
                // Adds the element type name of each entity set, not the set name, so two sets of
                // one type give that name twice.
                containers.Add(item.ElementType.Name);
            }
            return containers;
        }

        /// <summary>
        /// Obtener el nombre completo de una entidad
        /// </summary>
        /// <param name="mdw"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public static string GetEntitySetFullName(this MetadataWorkspace mdw, string entityName)
        {
            EntityContainer container = mdw.GetItems<EntityContainer>(DataSpace.CSpace).First();
            IEnumerable<EntitySetBase> entities = container.BaseEntitySets.Where(eset => eset.Name == entityName);

            string containerName = entities.First().EntityContainer.Name;
            // Example: a set named Y in a container named X gives "X.Y". First throws when no set
            // has that name.
            return containerName + "." + entities.First().Name;
        }
    }

}
