/*
 * Adds three DataAnnotations validators. RequiredIfAny and RequiredIf read sibling properties of
 * the object under validation through reflection. They reject a null value when a sibling equals a
 * given value. ValidateEnumerable validates each element of a collection and merges the errors
 * into one result whose member names carry the element index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace MideMex.MidaLia.SystemBase.MidaLiaAttributes;

/// <summary>
/// 必须输入自定义属性 RequiredIfAny
/// </summary>
public class RequiredIfAnyAttribute : ValidationAttribute
{
    // 依赖的属性名列表
    public string[] PropertyNames { get; }

    // 触发条件的值
    public object DesiredValue { get; }

    /// <summary>
    /// Attribute arguments must be compile-time constants, so the names and the value are fixed per
    /// use site.
    /// </summary>
    public RequiredIfAnyAttribute(string[] propertyNames, object desiredValue)
    {
        PropertyNames = propertyNames;
        DesiredValue = desiredValue;
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var instance = validationContext.ObjectInstance;
        var type = instance.GetType();

        // Names are checked in order and the first match decides. Example: names A and B, desired
        // value 1; with A=0 and B=1, B matches, so a null value fails. A name with no public
        // property is skipped. object.Equals also compares types, so an int 1 does not match an
        // enum member whose value is 1.
        foreach (var propName in PropertyNames)
        {
            var propertyInfo = type.GetProperty(propName);
            if (propertyInfo == null)
                continue;

            var currentValue = propertyInfo.GetValue(instance);
            if (object.Equals(currentValue, DesiredValue))
            {
                // Only null counts as missing; an empty string or a 0 passes.
                if (value == null)
                {
                    // A configured ErrorMessage takes precedence; otherwise a default message is
                    // built from the member's display name.
                    return new ValidationResult(ErrorMessage ?? $"{validationContext.DisplayName} is required.");
                }
                else
                {
                    return ValidationResult.Success;
                }
            }
        }

        return ValidationResult.Success;  // 条件不足，无需验证必填
    }
}

/// <summary>
/// 必须输入自定义属性 RequiredIf
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class RequiredIfAttribute : ValidationAttribute
{
    // 依赖的属性名
    public string PropertyName { get; }

    // 触发条件的值
    public object DesiredValue { get; }

    public RequiredIfAttribute(string propertyName, object desiredValue)
    {
        PropertyName = propertyName;
        DesiredValue = desiredValue;
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var instance = validationContext.ObjectInstance;
        // Unlike RequiredIfAny, an unknown property name here is reported as a validation error
        // instead of being skipped.
        var propertyInfo = instance.GetType().GetProperty(PropertyName);
        if (propertyInfo == null)
        {
            return new ValidationResult($"Unknown property: {PropertyName}");
        }

        var currentValue = propertyInfo.GetValue(instance);
        if (object.Equals(currentValue, DesiredValue))
        {
            // 当依赖属性值匹配时，目标属性为必填
            if (value == null)
            {
                return new ValidationResult(ErrorMessage ?? $"{validationContext.DisplayName} is required.");
            }
        }

        return ValidationResult.Success;
    }
}

/// <summary>
/// 验证子表
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ValidateEnumerableAttribute : ValidationAttribute
{
    /// <summary>
    /// A null value or a value that is not IEnumerable passes.
    /// </summary>
    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        if (value is IEnumerable enumerable)
        {
            var index = 0;
            var allResults = new List<ValidationResult>();
            foreach (var item in enumerable)
            {
                var itemResults = new List<ValidationResult>();
                if (item == null)
                {
                    // A null item cannot be validated as an object; it is reported under its index.
                    allResults.Add(new ValidationResult($"[Index {index}] The item is null.", new[] { $"[{index}]" }));
                    index++;
                    continue;
                }

                // Each element gets its own context. validateAllProperties true runs every
                // attribute on it, not only Required.
                var itemContext = new ValidationContext(item);

                // 对子项进行标准验证
                if (!Validator.TryValidateObject(item, itemContext, itemResults, validateAllProperties: true))
                {
                    // 为每个错误添加索引标记
                    foreach (var res in itemResults)
                    {
                        // Example: a failing Name on the third element, index 2, yields the
                        // message "[Index 2] ..." and the member "[2].Name".
                        allResults.Add(new ValidationResult(
                            $"[Index {index}] {res.ErrorMessage}",
                            res.MemberNames.Select(m => $"[{index}].{m}").ToArray()));
                    }
                }
                index++;
            }

            if (allResults.Any())
            {
                // The combined result keeps the distinct member names only; the per-element
                // messages do not appear in its text.
                var aggregatedMemberNames = allResults.SelectMany(r => r.MemberNames).Distinct().ToArray();
                return new ValidationResult("One or more items are invalid", aggregatedMemberNames);
            }
        }

        return ValidationResult.Success;
    }
}
