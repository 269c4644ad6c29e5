/*
 * Extension methods that add a "not null or whitespace" check on one property of the filtered
 * class to an IQueryFilterable, naming the property by lambda or by string. The overloads that
 * take only options, or nothing extra, call Add with a new IsNotNullOrWhiteSpace operation and an
 * empty value array, and return the connection. The connector overloads build on those and then
 * chain And() or Or(), so more statements can follow.
 */
namespace GaltaZa.ExpressionBuilder.Operations;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;
using System;
using System.Linq.Expressions;
#nullable enable
public static class IQueryFilterable_TClass_IsNotNullOrWhiteSpaceExtensions {
  /// <summary>
  /// Returns the filter after the connector is applied, so the caller can add the next statement
  /// straight away.
  /// </summary>
  public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options, GaltaZa.ExpressionBuilder.Connector connector) where TClass : class {
    var conn = filter.IsNotNullOrWhiteSpace(propertyExpression, options);
    // Only Connector.Or picks Or(); any other value, even one not defined in the enum, falls
    // through to And().
    return connector != GaltaZa.ExpressionBuilder.Connector.Or ? conn.And() : conn.Or();
  }

  /// <summary>
  /// The operation needs no operand, so an empty TPropertyType array is passed as the values.
  /// </summary>
  public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options) where TClass : class => filter.Add(propertyExpression, new IsNotNullOrWhiteSpace(), Array.Empty<TPropertyType>(), options);
  /// <summary>
  /// Passes null options; the explicit type argument is needed because null gives Add nothing to
  /// infer TPropertyType from.
  /// </summary>
  public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression) where TClass : class => filter.Add<TPropertyType>(propertyExpression, new IsNotNullOrWhiteSpace(), Array.Empty<TPropertyType>(), null);
  /// <summary>
  /// default here is null options, since the parameter is an interface type.
  /// </summary>
  public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, GaltaZa.ExpressionBuilder.Connector connector) where TClass : class => filter.IsNotNullOrWhiteSpace(propertyExpression, default, connector);
  public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, IFilterStatementOptions options, GaltaZa.ExpressionBuilder.Connector connector) where TClass : class {
    var conn = filter.IsNotNullOrWhiteSpace<TClass, TPropertyType>(propertyExpression, options);
    return connector != GaltaZa.ExpressionBuilder.Connector.Or ? conn.And() : conn.Or();
  }

  /// <summary>
  /// Same as the lambda overload, but Add resolves the property from its name string.
  /// </summary>
  public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, IFilterStatementOptions options) where TClass : class => filter.Add(propertyExpression, new IsNotNullOrWhiteSpace(), Array.Empty<TPropertyType>(), options);
  public static IQueryFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression) where TClass : class => filter.Add<TPropertyType>(propertyExpression, new IsNotNullOrWhiteSpace(), Array.Empty<TPropertyType>(), null);
  /// <summary>
  /// Same as the lambda connector overload, with null options.
  /// </summary>
  public static IQueryFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyExpression, GaltaZa.ExpressionBuilder.Connector connector) where TClass : class => filter.IsNotNullOrWhiteSpace<TClass, TPropertyType>(propertyExpression, default, connector);
} // IQueryFilterable_TClass_IsNotNullOrWhiteSpaceExtensions
