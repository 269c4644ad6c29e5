/*
 * Adds an IsNotNullOrWhiteSpace condition to a query filter, with the property given either as a
 * lambda expression or as a string. Each overload creates a new operation instance and passes an
 * empty value collection, because the operation takes no values. Overloads without a connector
 * return the connection, so the caller picks And or Or next. Overloads with a connector apply it
 * and return the filter, ready for the next condition.
 */
using System;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

public static class IQueryFilterable_TClass_IsNotNullOrWhiteSpaceExtensions
{
    public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, System.Linq.Expressions.Expression<Func<TClass, TPropertyType>>? propertyExpression, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        var connection = filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], options);
        // Any connector other than Or, including an undefined enum value, falls through to And.
        return connector == Connector.Or ? connection.Or() : connection.And();
    }
    /// <summary>
    /// Returns the connection unjoined, which leaves the caller to choose And() or Or() on it.
    /// </summary>
    public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, System.Linq.Expressions.Expression<Func<TClass, TPropertyType>>? propertyExpression, IFilterStatementOptions options) where TClass : class =>
        filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], options);
    public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, System.Linq.Expressions.Expression<Func<TClass, TPropertyType>>? propertyExpression) where TClass : class =>
        filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(),  []);
    /// <summary>
    /// With no options, this overload hands the connector to the two-type-argument Add overload
    /// instead of joining the connection itself.
    /// </summary>
    public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, System.Linq.Expressions.Expression<Func<TClass, TPropertyType>>? propertyExpression, Connector connector) where TClass : class =>
        filter.Add<TClass, TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], connector: connector);
    public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        // Follows the same flow as the expression-based overload, except that the property is
        // identified by a string.
        var connection = filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], options);
        return connector == Connector.Or ? connection.Or() : connection.And();
    }
    public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, IFilterStatementOptions options) where TClass : class =>
        filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], options);
    public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression) where TClass : class =>
        filter.Add<TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(),  []);
    public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, Connector connector) where TClass : class =>
        filter.Add<TClass, TPropertyType>(propertyExpression, new Operations.IsNotNullOrWhiteSpace(), [], connector: connector);
}
