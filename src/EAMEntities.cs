/*
 * A LinqToDB data context shaped like an Entity Framework object context. Queries over its entity
 * sets come back wrapped in EntityQuery, so operators chained onto them still bind to grids and
 * combo boxes. The context keeps three lists: entities queued for insert, entities whose
 * properties changed after a query created them, and entities queued for delete. SaveChanges
 * writes the three lists in that order and then empties them. Tables and columns are mapped from
 * each entity class's name and its EdmScalarProperty attributes, not from LinqToDB attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LinqToDB;
using LinqToDB.Interceptors;
using LinqToDB.Mapping;
using LinqToDB.Metadata;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// The model's context: the entity sets, AddTo… and SaveChanges over the "EAMEntities"
    /// connection string. Entities read through a context are tracked; SaveChanges inserts what
    /// AddTo… queued, updates the entities that changed and deletes what DeleteObject queued.
    /// </summary>
    public class EAMEntities : DataContext
    {
        /// <summary>
        /// Built once and shared by every context, so the metadata reader runs against a single
        /// schema.
        /// </summary>
        private static readonly MappingSchema Schema = CreateSchema();

        /// <summary>
        /// An entity may sit in more than one of these lists; SaveChanges decides which write it
        /// gets.
        /// </summary>
        private readonly List<EntityObject> added = new List<EntityObject>();
        private readonly List<EntityObject> changed = new List<EntityObject>();
        private readonly List<EntityObject> deleted = new List<EntityObject>();

        public EAMEntities()
            : base(new DataOptions().UseConfiguration("EAMEntities").UseMappingSchema(Schema))
        {
            // Registered here so that every entity created by this context's queries has its
            // property changes recorded.
            AddInterceptor(new ChangeTracker(this));
        }

        /// <summary>
        /// Each access builds a new EntitySet over a fresh table query, and every set shares this
        /// context's queues.
        /// </summary>
        public EntitySet<ADMIN_LOGIN> ADMIN_LOGIN { get { return Set<ADMIN_LOGIN>(); } }
        public EntitySet<ADMIN_DEPARTMENTS> ADMIN_DEPARTMENTS { get { return Set<ADMIN_DEPARTMENTS>(); } }
        public EntitySet<COMPANY_INFO> COMPANY_INFO { get { return Set<COMPANY_INFO>(); } }
        public EntitySet<DEPARTMENT> DEPARTMENTs { get { return Set<DEPARTMENT>(); } }
        public EntitySet<EMPLOYEE> EMPLOYEEs { get { return Set<EMPLOYEE>(); } }
        public EntitySet<EMPLOYEE_STATUS> EMPLOYEE_STATUS { get { return Set<EMPLOYEE_STATUS>(); } }
        public EntitySet<FORM_SETTINGS> FORM_SETTINGS { get { return Set<FORM_SETTINGS>(); } }
        public EntitySet<LUNCH_BREAK> LUNCH_BREAK { get { return Set<LUNCH_BREAK>(); } }
        public EntitySet<PERSONNEL_REQUEST> PERSONNEL_REQUEST { get { return Set<PERSONNEL_REQUEST>(); } }
        public EntitySet<PERSONNEL_REQUEST_DETAILS> PERSONNEL_REQUEST_DETAILS { get { return Set<PERSONNEL_REQUEST_DETAILS>(); } }
        public EntitySet<STATE_PROVINCE> STATE_PROVINCE { get { return Set<STATE_PROVINCE>(); } }
        public EntitySet<TIME_LOG> TIME_LOG { get { return Set<TIME_LOG>(); } }
        public EntitySet<TYPE_ABSENCE> TYPE_ABSENCE { get { return Set<TYPE_ABSENCE>(); } }
        public EntitySet<VACATION_FISCAL_PERIOD> VACATION_FISCAL_PERIOD { get { return Set<VACATION_FISCAL_PERIOD>(); } }

        /// <summary>
        /// Only queues the entity, and nothing reaches the database before SaveChanges; an entity
        /// queued twice is inserted twice.
        /// </summary>
        public void AddToADMIN_LOGIN(ADMIN_LOGIN entity) { added.Add(entity); }
        public void AddToADMIN_DEPARTMENTS(ADMIN_DEPARTMENTS entity) { added.Add(entity); }
        public void AddToCOMPANY_INFO(COMPANY_INFO entity) { added.Add(entity); }
        public void AddToDEPARTMENTs(DEPARTMENT entity) { added.Add(entity); }
        public void AddToEMPLOYEEs(EMPLOYEE entity) { added.Add(entity); }
        public void AddToLUNCH_BREAK(LUNCH_BREAK entity) { added.Add(entity); }
        public void AddToPERSONNEL_REQUEST(PERSONNEL_REQUEST entity) { added.Add(entity); }
        public void AddToPERSONNEL_REQUEST_DETAILS(PERSONNEL_REQUEST_DETAILS entity) { added.Add(entity); }
        public void AddToSTATE_PROVINCE(STATE_PROVINCE entity) { added.Add(entity); }
        public void AddToTIME_LOG(TIME_LOG entity) { added.Add(entity); }
        public void AddToTYPE_ABSENCE(TYPE_ABSENCE entity) { added.Add(entity); }

        public int SaveChanges()
        {
            // The total of rows affected across all inserts, updates and deletes.
            int count = 0;
            foreach (EntityObject entity in added)
            {
                // The dynamic cast binds the generic Insert to the entity's concrete class, whose
                // table the metadata reader maps; EntityObject itself is given no table.
                count += DataExtensions.Insert(this, (dynamic)entity);
            }
            // An entity that was both inserted and edited needs no update, because the insert
            // already wrote its current values. An entity edited and then passed to DeleteObject
            // only gets the delete.
            foreach (EntityObject entity in changed.Except(added).Except(deleted))
            {
                count += DataExtensions.Update(this, (dynamic)entity);
            }
            foreach (EntityObject entity in deleted)
            {
                count += DataExtensions.Delete(this, (dynamic)entity);
            }
            // The lists are cleared only after every write returns. If a write throws, they keep
            // their entries, and a later call sends all of them again, including writes that
            // already went through.
            added.Clear();
            changed.Clear();
            deleted.Clear();
            return count;
        }

        private EntitySet<T> Set<T>() where T : EntityObject
        {
            // GetTable maps T through this context's schema, so T must be a concrete entity class.
            return new EntitySet<T>(this, this.GetTable<T>());
        }

        internal void Delete(EntityObject entity)
        {
            // Called by EntitySet.DeleteObject; the row stays in the database until SaveChanges.
            deleted.Add(entity);
        }

        private void Track(EntityObject entity)
        {
            // Only entities created by a query of this context are subscribed. One built with new
            // and passed to AddTo… is not, so later edits to it are not recorded.
            entity.PropertyChanged += (sender, e) =>
            {
                // Keeps each entity in the list once, however many of its properties change.
                if (!changed.Contains(entity))
                {
                    changed.Add(entity);
                }
            };
        }

        /// <summary>
        /// Sees each entity that a query of this context creates.
        /// </summary>
        private class ChangeTracker : IEntityServiceInterceptor
        {
            private readonly EAMEntities context;

            public ChangeTracker(EAMEntities context)
            {
                this.context = context;
            }

            public object EntityCreated(EntityCreatedEventData eventData, object entity)
            {
                EntityObject entityObject = entity as EntityObject;
                if (entityObject != null)
                {
                    context.Track(entityObject);
                }
                // The entity is handed back unchanged, so LinqToDB goes on using the same
                // instance.
                return entity;
            }
        }

        #region Mapping

        private static MappingSchema CreateSchema()
        {
            MappingSchema schema = new MappingSchema("EAMEntities");
            // With this reader the schema maps classes without any LinqToDB attributes on them.
            schema.AddMetadataReader(new EntityMetadataReader());
            return schema;
        }

        /// <summary>
        /// Maps an entity class to the table of its name and each scalar property to the column of
        /// its name. Integer ROW_ID and LOG_ID columns are identities; the computed columns are
        /// neither inserted nor updated.
        /// </summary>
        private class EntityMetadataReader : IMetadataReader
        {
            private static readonly string[] ComputedColumns = { "TIME_LOG.MINUTES_WORKED", "DEPARTMENT.DEPT_WORKDAY_HOURS" };
            private static readonly Type[] IdentityTypes = { typeof(byte), typeof(short), typeof(int), typeof(long) };

            public MappingAttribute[] GetAttributes(Type type)
            {
                // IsColumnAttributeRequired limits the columns to members that get a
                // ColumnAttribute from the overload below, so other properties are not mapped.
                if (typeof(EntityObject).IsAssignableFrom(type) && type != typeof(EntityObject))
                {
                    return new MappingAttribute[] { new TableAttribute(type.Name) { IsColumnAttributeRequired = true } };
                }
                return new MappingAttribute[0];
            }

            public MappingAttribute[] GetAttributes(Type type, MemberInfo memberInfo)
            {
                PropertyInfo property = memberInfo as PropertyInfo;
                // Only properties marked as scalar become columns.
                EdmScalarPropertyAttribute scalar = memberInfo.GetCustomAttribute<EdmScalarPropertyAttribute>();
                if (property == null || scalar == null)
                {
                    return new MappingAttribute[0];
                }
                // Built as class name, dot, property name. For example, MINUTES_WORKED on TIME_LOG
                // gives "TIME_LOG.MINUTES_WORKED", which is computed; ADMIN_LOGIN.ROW_ID is not.
                bool computed = ComputedColumns.Contains(memberInfo.DeclaringType.Name + "." + memberInfo.Name);
                return new MappingAttribute[]
                {
                    new ColumnAttribute(memberInfo.Name)
                    {
                        // For ADMIN_LOGIN.ROW_ID (an Int32 entity key), this gives a primary-key
                        // identity column that is left out of inserts so the database assigns it.
                        // A string ROW_ID would not be an identity.
                        IsPrimaryKey = scalar.EntityKeyProperty,
                        CanBeNull = scalar.IsNullable,
                        IsIdentity = (memberInfo.Name == "ROW_ID" || memberInfo.Name == "LOG_ID") && IdentityTypes.Contains(property.PropertyType),
                        SkipOnInsert = computed,
                        SkipOnUpdate = computed
                    }
                };
            }

            /// <summary>
            /// Every entity has a fixed set of columns.
            /// </summary>
            public MemberInfo[] GetDynamicColumns(Type type)
            {
                return new MemberInfo[0];
            }

            public string GetObjectID()
            {
                // A constant, because every instance of the reader gives the same mapping.
                return "." + nameof(EntityMetadataReader) + ".";
            }
        }

        #endregion
    }

    /// <summary>
    /// An entity set of the context: queryable, bindable, and DeleteObject queues a delete.
    /// </summary>
    public class EntitySet<T> : EntityQuery<T>
    {
        private readonly EAMEntities context;

        public EntitySet(EAMEntities context, IQueryable<T> table)
            : base(table)
        {
            // Kept so that DeleteObject queues on the context the set came from.
            this.context = context;
        }

        public void DeleteObject(T entity)
        {
            // A T that is not an EntityObject queues null.
            context.Delete(entity as EntityObject);
        }
    }

    /// <summary>
    /// A query of the model: every query built on it is one too, and a grid or combo box binds
    /// to its rows (IListSource).
    /// </summary>
    public class EntityQuery<T> : IOrderedQueryable<T>, IListSource
    {
        private readonly IQueryable<T> inner;

        public EntityQuery(IQueryable<T> inner)
        {
            this.inner = inner;
            // Wrapping the provider makes Where, OrderBy and the other query operators on this
            // query return EntityQuery too, which keeps IListSource on derived queries.
            this.Provider = new EntityQueryProvider(inner.Provider);
        }

        public Type ElementType { get { return typeof(T); } }

        public Expression Expression { get { return inner.Expression; } }

        public IQueryProvider Provider { get; private set; }

        public IEnumerator<T> GetEnumerator()
        {
            // Each enumeration runs the query against the database again.
            return inner.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            // Runs the query and returns a new list. Rows a bound grid adds to this list are not
            // queued for insert, but edits to the loaded entities are tracked by the context.
            return inner.ToList();
        }
    }

    internal class EntityQueryProvider : IQueryProvider
    {
        private readonly IQueryProvider inner;

        public EntityQueryProvider(IQueryProvider inner)
        {
            this.inner = inner;
        }

        public IQueryable CreateQuery(Expression expression)
        {
            IQueryable query = inner.CreateQuery(expression);
            // The element type is only known at run time, so the generic EntityQuery is built
            // through reflection, with the inner query passed to its constructor.
            return (IQueryable)Activator.CreateInstance(typeof(EntityQuery<>).MakeGenericType(query.ElementType), query);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new EntityQuery<TElement>(inner.CreateQuery<TElement>(expression));
        }

        public object Execute(Expression expression)
        {
            // Single-value results such as Count or First are passed through unwrapped.
            return inner.Execute(expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return inner.Execute<TResult>(expression);
        }
    }
}
