/*
 * Generic helpers over DataSetContext read, page, insert, update and delete EntityBase rows
 * through the Entity Framework sets that CreateDataSet returns. Every public method except
 * GetItemList, which hands its work to SearchItem, wraps the passed context in a using block, so
 * each call disposes the context it was given. Reads build a Where query, may order it by the
 * OrderBys list, may eager-load properties marked with ForeignKey, and then materialize it. Writes
 * either add detached copies made by EntitySeparate or Find the stored row and overwrite its
 * values; deletes set IsDelete or remove the row. Most writes end in one SaveChanges, whose row
 * count they return.
 */
using DAL_EF.Context;
using DAL_EF.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using ToolsCollect;

namespace DAL_EF.Tools
{
    public static class DataSetHelper
    {
        /// <summary>
        /// Filters with SearchExpression, orders by OrderBys, applies SkipCount and TopCount, can
        /// eager-load related entities, and returns the rows in Lt along with a PageCount worked
        /// out from a separate Count query.
        /// </summary>
        public static PageResult<T> SearchItem<T>(this DataSetContext context, SearchOption<T> option, bool IsInclude = true) where T : EntityBase
        {
            PageResult<T> result = new PageResult<T>();
            // The using block disposes the caller's context; its next call gets a fresh EF context.
            using (context)
            {
                // When NeedGetCount is false, count stays 0, so a non-zero PageSize gives
                // PageCount 0 and NowCount is then clamped down to 0.
                int count = 0;
                if (option.NeedGetCount)
                {
                    count = context.CreateDataSet<T>().Count(option.SearchExpression);
                }
                if (option.PageSize != 0)
                {
                    // Decimal division keeps the fraction so that Ceiling can round up: 23 rows
                    // with PageSize 10 gives 2.3, which becomes 3 pages. When PageSize is 0,
                    // PageCount keeps the value the new PageResult gave it.
                    result.PageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(count) / Convert.ToDecimal(option.PageSize)));
                }
                // NowCount is only clamped here; the rows fetched are chosen by SkipCount and
                // TopCount, not by NowCount.
                if (option.NowCount > result.PageCount)
                {
                    option.NowCount = result.PageCount;
                }
                IQueryable<T> query = context.CreateDataSet<T>().Where(option.SearchExpression);
                // The key type of each OrderExpression is not known at compile time. Casting it to
                // dynamic makes the runtime pick the generic Queryable overload with the matching
                // key type. The first entry uses OrderBy or OrderByDescending, and the later
                // entries use ThenBy or ThenByDescending, so entry 0 is the primary sort.
                if (option.OrderBys != null && option.OrderBys.Count > 0)
                {
                    var orderby = option.OrderBys[0];
                    IOrderedQueryable<T> current_query = null;
                    if (!orderby.IsAscending)
                    {
                        dynamic order_result = System.Linq.Queryable.OrderByDescending(query, (dynamic)orderby.OrderExpression);
                        current_query = (IOrderedQueryable<T>)order_result;
                    }
                    else
                    {
                        dynamic order_result = System.Linq.Queryable.OrderBy(query, (dynamic)orderby.OrderExpression);
                        current_query = (IOrderedQueryable<T>)order_result;
                    }
                    // The loop starts at 1 because entry 0 has already set the primary order.
                    for (int i = 1; i < option.OrderBys.Count; i++)
                    {
                        orderby = option.OrderBys[i];
                        if (!orderby.IsAscending)
                        {
                            dynamic order_result = System.Linq.Queryable.ThenByDescending(current_query, (dynamic)orderby.OrderExpression);
                            current_query = (IOrderedQueryable<T>)order_result;
                        }
                        else
                        {
                            dynamic order_result = System.Linq.Queryable.ThenBy(current_query, (dynamic)orderby.OrderExpression);
                            current_query = (IOrderedQueryable<T>)order_result;
                        }
                    }
                    query = current_query;
                }
                // Skip runs before Take, so SkipCount 20 with TopCount 10 returns rows 21 to 30 of
                // the ordered set. Entity Framework translates Skip only for sorted input, so a
                // positive SkipCount needs at least one OrderBys entry.
                if (option.SkipCount > 0)
                {
                    query = query.Skip(option.SkipCount);
                }
                if (option.TopCount > 0)
                {
                    query = query.Take(option.TopCount);
                }
                // Every readable public property of T that carries exactly one ForeignKeyAttribute
                // is included by its name, so the related entity loads in the same query.
                if (IsInclude)
                {
                    Type entityType = typeof(T);
                    PropertyInfo[] entity_ps = entityType.GetProperties();
                    foreach (var ep in entity_ps)
                    {
                        if (ep.CanRead)
                        {
                            var eps = ep.GetCustomAttributes(false);
                            eps = eps.Where(a => a is System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute).ToArray();
                            if (eps.Length == 1)
                            {
                                query = query.Include(ep.Name);
                            }
                        }
                    }
                }
                // AsNoTracking returns entities that the context does not track. Changes to them
                // are saved later through Update or DetailsChange, which Find the row again.
                result.Lt = query.AsNoTracking().ToList();
            }
            return result;
        }
        /// <summary>
        /// Returns the first row that matches SearchExpression under the OrderBys order, or null
        /// when nothing matches. The method is not an extension method and does not eager-load
        /// related entities.
        /// </summary>
        public static T GetItemBySearchOption<T>(DataSetContext context, SearchOption<T> option) where T : EntityBase
        {
            using (context)
            {
                IQueryable<T> query = context.CreateDataSet<T>().Where(option.SearchExpression);
                if (option.OrderBys != null && option.OrderBys.Count > 0)
                {
                    var orderby = option.OrderBys[0];
                    IOrderedQueryable<T> current_query = null;
                    if (!orderby.IsAscending)
                    {
                        dynamic order_result = System.Linq.Queryable.OrderByDescending(query, (dynamic)orderby.OrderExpression);
                        current_query = (IOrderedQueryable<T>)order_result;
                    }
                    else
                    {
                        dynamic order_result = System.Linq.Queryable.OrderBy(query, (dynamic)orderby.OrderExpression);
                        current_query = (IOrderedQueryable<T>)order_result;
                    }
                    for (int i = 1; i < option.OrderBys.Count; i++)
                    {
                        orderby = option.OrderBys[i];
                        if (!orderby.IsAscending)
                        {
                            dynamic order_result = System.Linq.Queryable.ThenByDescending(current_query, (dynamic)orderby.OrderExpression);
                            current_query = (IOrderedQueryable<T>)order_result;
                        }
                        else
                        {
                            dynamic order_result = System.Linq.Queryable.ThenBy(current_query, (dynamic)orderby.OrderExpression);
                            current_query = (IOrderedQueryable<T>)order_result;
                        }
                    }
                    query = current_query;
                }
                // FirstOrDefault applies SearchExpression again on a query already filtered by it,
                // which does not change the result.
                return query.FirstOrDefault(option.SearchExpression);
            }
        }
        /// <summary>
        /// Looks up one row by Id. Unless includeRemovedItem is true, a soft-deleted row counts as
        /// missing, so id 5 with IsDelete set returns null.
        /// </summary>
        public static T GetItemById<T>(this DataSetContext context, int id, bool includeRemovedItem = false, bool IsInclude = false) where T : EntityBase
        {
            using (context)
            {
                // The lambda captures id and includeRemovedItem, so the query uses the values from
                // this call.
                Expression<Func<T, bool>> expression = (x => x.Id == id && (includeRemovedItem || (!x.IsDelete)));
                IQueryable<T> query = context.CreateDataSet<T>().Where(expression);
                if (IsInclude)
                {
                    Type entityType = typeof(T);
                    PropertyInfo[] entity_ps = entityType.GetProperties();
                    foreach (var ep in entity_ps)
                    {
                        if (ep.CanRead)
                        {
                            var eps = ep.GetCustomAttributes(false);
                            eps = eps.Where(a => a is System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute).ToArray();
                            if (eps.Length == 1)
                            {
                                query = query.Include(ep.Name);
                            }
                        }
                    }
                }
                return query.FirstOrDefault(expression);
            }
        }
        /// <summary>
        /// Wraps the expression in a fresh SearchOption and goes through SearchItem. That option
        /// has no paging, ordering, Skip or Take set here, so every matching row comes back. With
        /// no expression, only rows where IsDelete is false are returned.
        /// </summary>
        public static List<T> GetItemList<T>(this DataSetContext context, Expression<Func<T, bool>> expression = null, bool IsInclude = false) where T : EntityBase
        {
            SearchOption<T> option = new SearchOption<T>();
            if (expression == null)
            {
                option.SearchExpression = (r) => !r.IsDelete;
            }
            else
            {
                option.SearchExpression = expression;
            }
            // SearchItem disposes the EF context; the next call on the same instance creates a new one.
            var result = SearchItem(context, option, IsInclude);
            return result.Lt;
        }
        /// <summary>
        /// Returns the first row that matches, with no defined order, or null when nothing matches.
        /// </summary>
        public static T GetItem<T>(this DataSetContext context, Expression<Func<T, bool>> expression = null, bool IsInclude = false) where T : EntityBase
        {
            // Without an expression, as in GetItemList, soft-deleted rows are excluded.
            expression = expression ?? (r => !r.IsDelete);
            using (context)
            {
                IQueryable<T> query = context.CreateDataSet<T>().Where(expression);
                if (IsInclude)
                {
                    Type entityType = typeof(T);
                    PropertyInfo[] entity_ps = entityType.GetProperties();
                    foreach (var ep in entity_ps)
                    {
                        if (ep.CanRead)
                        {
                            var eps = ep.GetCustomAttributes(false);
                            eps = eps.Where(a => a is System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute).ToArray();
                            if (eps.Length == 1)
                            {
                                query = query.Include(ep.Name);
                            }
                        }
                    }
                }
                return query.FirstOrDefault(expression);
            }
        }
        /// <summary>
        /// Only the expression decides what counts, so soft-deleted rows match unless the
        /// expression itself tests IsDelete.
        /// </summary>
        public static bool ExistData<T>(DataSetContext context, Expression<Func<T, bool>> expression) where T : EntityBase
        {
            bool isOk = false;
            using (context)
            {
                // FirstOrDefault loads a whole entity just to test it for null.
                var item = context.CreateDataSet<T>().FirstOrDefault(expression);
                isOk = item != null;
            }
            return isOk;
        }
        /// <summary>
        /// The entity is added as a detached copy, so the caller's object is never tracked. After
        /// the save, the Id generated by the store is copied back through the ref parameter.
        /// </summary>
        public static int Add<T>(DataSetContext context, ref T item) where T : EntityBase, new()
        {
            using (context)
            {
                var entity = EntitySeparate<T>(item);
                context.CreateDataSet<T>().Add(entity);
                var rtv = context.SaveChanges();
                item.Id = entity.Id;
                return rtv;
            }
        }
        /// <summary>
        /// Saves all copies in one SaveChanges. The generated Ids are not written back to the
        /// objects in items.
        /// </summary>
        public static int Add<T>(DataSetContext context, List<T> items) where T : EntityBase, new()
        {
            using (context)
            {
                foreach (var item in items)
                {
                    var entity = EntitySeparate<T>(item);
                    context.CreateDataSet<T>().Add(entity);
                }
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Loads the stored row by Id and copies the scalar values of item onto it, so only the
        /// changed columns are written. The caller's object stays detached.
        /// </summary>
        public static int Update<T>(DataSetContext context, T item) where T : EntityBase
        {
            using (context)
            {
                // Find returns null for an Id with no row, and Entry does not accept a null
                // entity.
                var diMain = context.CreateDataSet<T>().Find(item.Id);
                context.Entry<T>(diMain).CurrentValues.SetValues(item);
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Each item is matched to its stored row by Id, and all updates are saved in one
        /// SaveChanges call.
        /// </summary>
        public static int Update<T>(DataSetContext context, List<T> items) where T : EntityBase
        {
            using (context)
            {
                foreach (var item in items)
                {
                    var diMain = context.CreateDataSet<T>().Find(item.Id);
                    context.Entry<T>(diMain).CurrentValues.SetValues(item);
                }
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Adds each item whose Id is 0 and updates the others from their stored rows. It
        /// soft-deletes each item in delItems and saves everything in one SaveChanges.
        /// </summary>
        public static int DetailsChange<T>(DataSetContext context, List<T> items, List<T> delItems) where T : EntityBase, new()
        {
            using (context)
            {
                List<T> NewItems = new List<T>();
                foreach (var item in items)
                {
                    // This new T is replaced in both branches. It only gives newItem a value
                    // before the branch.
                    T newItem = new T();
                    if (item.Id == 0)
                    {
                        newItem = EntitySeparate<T>(item);
                        context.CreateDataSet<T>().Add(newItem);
                    }
                    else
                    {
                        newItem = context.CreateDataSet<T>().Find(item.Id);
                        context.Entry<T>(newItem).CurrentValues.SetValues(item);
                    }
                    NewItems.Add(newItem);
                }
                // Each item in delItems must have a stored row; an Id with no row makes Find
                // return null, and setting IsDelete on it then throws.
                foreach (var item in delItems)
                {
                    var theItem = context.CreateDataSet<T>().Find(item.Id);
                    theItem.IsDelete = true;
                }
                // The caller's list takes the saved entities, whose generated Ids the save fills in.
                items.Clear();
                items.AddRange(NewItems);
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Upserts two unrelated lists, each by the same Id-equals-0 rule, and commits them
        /// together in one SaveChanges. It deletes nothing and does not write generated Ids back to
        /// the caller's items.
        /// </summary>
        public static int DetailsChange<T, T2>(DataSetContext context, List<T> items, List<T2> items2) where T : EntityBase, new() where T2 : EntityBase, new()
        {
            using (context)
            {
                foreach (var item in items)
                {
                    if (item.Id == 0)
                    {
                        var newItem = EntitySeparate<T>(item);
                        context.CreateDataSet<T>().Add(newItem);
                    }
                    else
                    {
                        var newItem = context.CreateDataSet<T>().Find(item.Id);
                        context.Entry<T>(newItem).CurrentValues.SetValues(item);
                    }
                }
                foreach (var item in items2)
                {
                    if (item.Id == 0)
                    {
                        var newItem = EntitySeparate<T2>(item);
                        context.CreateDataSet<T2>().Add(newItem);
                    }
                    else
                    {
                        var newItem = context.CreateDataSet<T2>().Find(item.Id);
                        context.Entry<T2>(newItem).CurrentValues.SetValues(item);
                    }
                }
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Saves a master row and its detail rows. A new master is added and saved on its own
        /// first, so that its generated Id exists before the details are linked to it. The returned
        /// count covers only the final save, not that earlier insert.
        /// </summary>
        public static int DetailsChange<MT, T>(this DataSetContext context, MT mainItem, List<T> items, List<T> delItems, string ForeignKeyName = "") where MT : EntityBase, new() where T : EntityBase, new()
        {
            using (context)
            {
                MT newMainItem = new MT();
                // Id 0 marks the master as new; any other Id means its stored row is loaded and
                // overwritten with the master's values.
                if (mainItem.Id == 0)
                {
                    newMainItem = EntitySeparate<MT>(mainItem);
                    context.CreateDataSet<MT>().Add(newMainItem);
                    context.SaveChanges();
                }
                else
                {
                    newMainItem = context.CreateDataSet<MT>().Find(mainItem.Id);
                    context.Entry<MT>(newMainItem).CurrentValues.SetValues(mainItem);
                }
                foreach (var item in items)
                {
                    // When ForeignKeyName is given, each detail's property of that name is set to
                    // the master's Id before the detail is copied or applied. The property must
                    // exist on the detail type and must accept an int. With an empty name, the
                    // details keep their own key values.
                    if (ForeignKeyName != "")
                    {
                        var ps = item.GetType().GetProperties();
                        var ip = ps.FirstOrDefault(p => p.Name == ForeignKeyName);
                        ip.SetValue(item, newMainItem.Id, null);
                    }
                    if (item.Id == 0)
                    {
                        var newItem = EntitySeparate<T>(item);
                        context.CreateDataSet<T>().Add(newItem);
                    }
                    else
                    {
                        var newItem = context.CreateDataSet<T>().Find(item.Id);
                        context.Entry<T>(newItem).CurrentValues.SetValues(item);
                    }
                }
                // Unlike the two-list overload, delItems may be null here, in which case nothing
                // is soft-deleted.
                if (delItems != null)
                {
                    foreach (var item in delItems)
                    {
                        var theItem = context.CreateDataSet<T>().Find(item.Id);
                        theItem.IsDelete = true;
                    }
                }
                // This one save writes the master update, if the master already existed, together
                // with all the detail adds, updates and soft deletes.
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// Same flow as the single-detail version, with two detail lists and two delete lists. The
        /// same ForeignKeyName is applied to both detail types.
        /// </summary>
        public static int DetailsChange<MT, TOne, TTwo>(DataSetContext context, MT mainItem, List<TOne> itemsOne, List<TOne> delItemsOne, List<TTwo> itemsTwo, List<TTwo> delItemsTwo, string ForeignKeyName = "") where MT : EntityBase, new() where TOne : EntityBase, new() where TTwo : EntityBase, new()
        {
            using (context)
            {
                MT newMainItem = new MT();
                if (mainItem.Id == 0)
                {
                    newMainItem = EntitySeparate<MT>(mainItem);
                    context.CreateDataSet<MT>().Add(newMainItem);
                    context.SaveChanges();
                }
                else
                {
                    newMainItem = context.CreateDataSet<MT>().Find(mainItem.Id);
                    context.Entry<MT>(newMainItem).CurrentValues.SetValues(mainItem);
                }
                // Every TOne must have a property named ForeignKeyName when that name is given,
                // because the property found here is used without a null check.
                foreach (var item in itemsOne)
                {
                    if (ForeignKeyName != "")
                    {
                        var ps = item.GetType().GetProperties();
                        var ip = ps.FirstOrDefault(p => p.Name == ForeignKeyName);
                        ip.SetValue(item, newMainItem.Id, null);
                    }
                    if (item.Id == 0)
                    {
                        var newItem = EntitySeparate<TOne>(item);
                        context.CreateDataSet<TOne>().Add(newItem);
                    }
                    else
                    {
                        var newItem = context.CreateDataSet<TOne>().Find(item.Id);
                        context.Entry<TOne>(newItem).CurrentValues.SetValues(item);
                    }
                }
                if (delItemsOne != null)
                {
                    foreach (var item in delItemsOne)
                    {
                        var theItem = context.CreateDataSet<TOne>().Find(item.Id);
                        theItem.IsDelete = true;
                    }
                }
                foreach (var item in itemsTwo)
                {
                    if (ForeignKeyName != "")
                    {
                        var ps = item.GetType().GetProperties();
                        var ip = ps.FirstOrDefault(p => p.Name == ForeignKeyName);
                        // Unlike the itemsOne loop, a TTwo type that lacks the named property is
                        // skipped, so its key is left unchanged.
                        if (ip != null)
                        {
                            ip.SetValue(item, newMainItem.Id, null);
                        }
                    }
                    if (item.Id == 0)
                    {
                        var newItem = EntitySeparate<TTwo>(item);
                        context.CreateDataSet<TTwo>().Add(newItem);
                    }
                    else
                    {
                        var newItem = context.CreateDataSet<TTwo>().Find(item.Id);
                        context.Entry<TTwo>(newItem).CurrentValues.SetValues(item);
                    }
                }
                if (delItemsTwo != null)
                {
                    foreach (var item in delItemsTwo)
                    {
                        var theItem = context.CreateDataSet<TTwo>().Find(item.Id);
                        theItem.IsDelete = true;
                    }
                }
                return context.SaveChanges();
            }
        }

        /// <summary>
        /// A soft delete loads the stored row and sets IsDelete on it. A hard delete attaches the
        /// passed object, marks it as deleted, and lets SaveChanges issue the DELETE.
        /// </summary>
        public static int Remove<T>(this DataSetContext context,T item,bool IsSoft = true) where T : EntityBase
        {
            using (context)
            {
                // A soft delete needs a stored Id. Otherwise, or when IsSoft is false, the object
                // itself is attached to this context and removed.
                if (IsSoft && item.Id != 0)
                {
                    var diMain = context.CreateDataSet<T>().Find(item.Id);
                    diMain.IsDelete = true;
                }
                else
                {
                    context.CreateDataSet<T>().Attach(item);
                    context.CreateDataSet<T>().Remove(item);
                }
                return context.SaveChanges();
            }
        }
        /// <summary>
        /// For a soft delete, items with Id 0 are skipped entirely. This differs from the
        /// single-item Remove, which removes such an item outright.
        /// </summary>
        public static int Remove<T>(DataSetContext context, List<T> items, bool IsSoft = true) where T : EntityBase
        {
            using (context)
            {
                foreach (var item in items)
                {
                    if (IsSoft)
                    {
                        if (item.Id != 0)
                        {
                            var diMain = context.CreateDataSet<T>().Find(item.Id);
                            diMain.IsDelete = true;
                        }
                    }
                    else
                    {
                        // Attach followed by Remove marks the object as deleted without loading it
                        // first. The object must be the only tracked instance with its key in this
                        // fresh context.
                        context.CreateDataSet<T>().Attach(item);
                        context.CreateDataSet<T>().Remove(item);
                    }
                }
                return context.SaveChanges();
            }
        }

        /// <summary>
        /// Builds a new T and copies property values onto it by name, so the object that gets added
        /// is never the caller's instance.
        /// </summary>
        private static T EntitySeparate<T>(T item) where T : EntityBase, new()
        {
            T newItem = new T();
            var properties = item.GetType().GetProperties();
            var newProperties = newItem.GetType().GetProperties();
            foreach (var pi in properties)
            {
                // The test is on the full name of the property's type. A property typed as a class
                // in a namespace containing Model.Entity. is skipped, and so is a collection of
                // such classes, since the full name of a generic type includes its type arguments.
                // Scalars such as int or string are copied, and a navigation property typed that
                // way stays unset on the copy.
                if (!pi.PropertyType.FullName.Contains("Model.Entity."))
                {
                    var tpi = newProperties.FirstOrDefault(p => p.Name == pi.Name);
                    // The value is looked up on the runtime type of item and written to the
                    // property of the same name on the new T.
                    tpi.SetValue(newItem, pi.GetValue(item, null), null);
                }
            }
            return newItem;
        }
    }
}
