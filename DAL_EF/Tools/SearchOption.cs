/*
 * Holds the settings for one query over entities of type T: a filter expression, a list of sort
 * keys, a count flag and paging values. Paging is worked out on read. When skip or top is left
 * negative, it is computed from the page number and page size. Sort keys and filter conditions are
 * given as property names in strings and turned into expression trees, with sort lambdas cached by
 * property name.
 */
using DAL_EF.Entity;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DAL_EF.Tools
{
    public class SearchOption<T>
         where T : EntityBase
    {
        /// <summary>
        /// -1 means "not set", so SkipCount and TopCount fall back to values derived from NowCount
        /// and PageSize.
        /// </summary>
        private Int32 _skipCount = -1;
        private Int32 _topCount = -1;
        private Expression<Func<T, Boolean>> _searchExpression;
        private Int32 _nowCount;

        public Expression<Func<T, Boolean>> SearchExpression
        {
            get
            {
                // A null filter is replaced by a match-all lambda and stored, so the getter never
                // returns null.
                if (_searchExpression == null)
                    _searchExpression = t => true;

                return _searchExpression;
            }
            set { _searchExpression = value; }
        }
        public List<OrderByExpression> OrderBys { get; set; }

        public Boolean NeedGetCount { get; set; }

        public int SkipCount
        {
            get
            {
                if (_skipCount<0)
                {
                   // Example: NowCount 3 and PageSize 20 give (3-1)*20 = 40 rows skipped, and page
                   // 1 gives 0; a negative result is clamped to 0.
                   Int32 tmpNum = (NowCount - 1) * PageSize;
                   if (tmpNum < 0)
                       tmpNum = 0;
                   return tmpNum;
                }

                return _skipCount;
            }
            set { _skipCount = value; }
        }

        public int TopCount
        {
            get {
                // With no explicit top, one page is taken; if PageSize was never set, that is 0.
                if (_topCount<0) return PageSize;
                return _topCount;
            }
            set { _topCount = value; }
        }
        public int PageSize { get; set; }

        public int NowCount
        {
            get 
            {
                // Values below 1, including the default 0, become 1 and are written back, so pages
                // are 1-based.
                if (_nowCount < 1) _nowCount = 1;
                return _nowCount; 
            }
            set { _nowCount = value; }
        }

        public class OrderByExpression
        {
            /// <summary>
            /// Static fields in a generic class are per closed type, so each T has its own cache
            /// keyed by property name.
            /// </summary>
            private static readonly ConcurrentDictionary<String, LambdaExpression> Cache = new ConcurrentDictionary<string, LambdaExpression>();

            public OrderByExpression(Boolean isAscending, String orderPropertyName)
            {
                IsAscending = isAscending;

                if (Cache.ContainsKey(orderPropertyName))
                    OrderExpression = Cache[orderPropertyName];


                ParameterExpression typeParam = Expression.Parameter(typeof(T));
                // Expression.Property throws ArgumentException if T has no property with this
                // name.
                MemberExpression orderBy = Expression.Property(typeParam, orderPropertyName);

                
                LambdaExpression highOrder = Expression.Lambda(orderBy, typeParam);
                Cache[orderPropertyName] = highOrder;
                OrderExpression = highOrder;
            }

            public Boolean IsAscending { get; private set; }
            /// <summary>
            /// Exposed as Object; at runtime it is an Expression&lt;Func&lt;T, TKey&gt;&gt; where
            /// TKey is the property's type.
            /// </summary>
            public Object OrderExpression { get; private set; }
        }


        /// <summary>
        /// 類別實例方法
        /// </summary>
        public Object BuildExpression(String propertyName, String compareValue, String expressionType)
        {
            // Forwards to the static builder; the string value is passed as Object.
            return SearchOption<T>.BuildExpressionStatic(propertyName, compareValue, expressionType);
        }

        /// <summary>
        /// 動態產生where條件 類別靜態方法
        /// </summary>
        /// <param name="propertyName">屬性名稱</param>
        /// <param name="compareValue">比較值</param>
        /// <param name="expressionType">比較標記  目前支援
        /// Like,包含
        /// Equal,等於
        /// Less,小於
        /// Greater,大於
        /// LE,小於等於
        /// GE,大於等於</param>
        public static Object BuildExpressionStatic(String propertyName, Object compareValue, String expressionType)
        {
            Expression exp = null;
            ParameterExpression p = Expression.Parameter(typeof(T), "e");
            // An unknown property name leaves prop null, and the method returns null.
            PropertyInfo prop = typeof(T).GetProperty(propertyName);

            if (prop != null)
            {
                Expression proper = Expression.Property(p, prop);
                Expression nameConstant;

                // Convert.ChangeType cannot target a Nullable type, so the value is converted to the
                // underlying type; the constant is typed as the property so the comparison operands
                // agree.
                if (prop.PropertyType.FullName.Contains("System.Nullable`1[[System.DateTime"))
                    nameConstant = Expression.Constant(Convert.ToDateTime(compareValue), typeof(DateTime?));
                else
                    nameConstant = Expression.Constant(Convert.ChangeType(compareValue, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType), prop.PropertyType);

                // Example: "GE" with "5" on an int? property compares e.Prop >= (int?)5. An
                // unrecognized tag leaves exp null, so null is returned.
                switch (expressionType)
                {
                    case "Like":
                        // Builds a call to string.Contains on the property, so "Like" works only
                        // on string properties; for other types, Expression.Call throws.
                        exp = Expression.Call(proper, typeof(string).GetMethod("Contains", new Type[] { typeof(string) }), nameConstant);
                        break;
                    case "Equal":
                        exp = Expression.Equal(proper, nameConstant);
                        break;
                    case "Less":
                        exp = Expression.LessThan(proper, nameConstant);
                        break;
                    case "Greater":
                        exp = Expression.GreaterThan(proper, nameConstant);
                        break;
                    case "LE":
                        exp = Expression.LessThanOrEqual(proper, nameConstant);
                        break;
                    case "GE":
                        exp = Expression.GreaterThanOrEqual(proper, nameConstant);
                        break;
                }

                // Wraps the body as e => body, an Expression<Func<T, Boolean>> returned as Object.
                if (exp != null)
                    exp = Expression.Lambda(exp, p);
            }
            return exp;
        }

    }
}
