using System;
using System.Collections.Generic;

namespace PrilaVia.Data.Queries
{
    /// <summary>
    /// A part of a query: a comparison, a join, a table hint or a list of those.
    /// </summary>
    public interface ICondition
    {
    }

    /// <summary>
    /// The mapped property <c>Property</c> of <c>Type</c> equals <c>Value</c>; combined with
    /// others by AND. The value is sent as a bind parameter unless UseBindParameter is false, when
    /// it is written into the SQL text as a literal.
    /// </summary>
    public class AndCondition : ICondition
    {
        public AndCondition(Type type, string property, object value)
        {
            Type = type;
            Property = property;
            Value = value;
        }

        public Type Type { get; }
        public string Property { get; }
        public object Value { get; }
        public bool UseBindParameter { get; set; } = true;
    }

    /// <summary>
    /// All the given conditions at once.
    /// </summary>
    public class ConditionList : ICondition
    {
        public ConditionList(params ICondition[] conditions)
        {
            Conditions = new List<ICondition>(conditions);
        }

        public List<ICondition> Conditions { get; }
    }

    /// <summary>
    /// An inner join of the queried table's <c>Property</c> column with <c>JoinedProperty</c> of
    /// <c>JoinedType</c>'s table.
    /// </summary>
    public class Join : ICondition
    {
        public Join(Type type, string property, Type joinedType, string joinedProperty)
        {
            Type = type;
            Property = property;
            JoinedType = joinedType;
            JoinedProperty = joinedProperty;
        }

        public Type Type { get; }
        public string Property { get; }
        public Type JoinedType { get; }
        public string JoinedProperty { get; }
    }

    /// <summary>
    /// A table hint, written after the queried table's name.
    /// </summary>
    public class HintCondition : ICondition
    {
        public HintCondition(string hint)
        {
            Hint = hint;
        }

        public string Hint { get; }

        public virtual string ConditionString => Hint;
    }

    public enum Ordering
    {
        Ascending,
        Descending
    }

    public class OrderBy
    {
        public OrderBy(Type type, string property, Ordering ordering)
        {
            Type = type;
            Property = property;
            Ordering = ordering;
        }

        public Type Type { get; }
        public string Property { get; }
        public Ordering Ordering { get; }
    }
}
