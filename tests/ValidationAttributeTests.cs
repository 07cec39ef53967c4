/*
 * Exercises the conditional-required and list-validation attributes through the standard Validator
 * on small private classes. Validate runs every attribute of every property and returns the
 * failures, and each test then checks the messages or member names it expects.
 */
using System.ComponentModel.DataAnnotations;
using MideMex.MidaLia.SystemBase.MidaLiaAttributes;

namespace MideMex.MidaLia.Application.Contracts.Tests;

public class ValidationAttributeTests
{
    private static List<ValidationResult> Validate(object instance)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties makes the Validator run all attributes, not only Required; the
        // boolean result is dropped because the list holds what the tests check.
        Validator.TryValidateObject(instance, new ValidationContext(instance), results, validateAllProperties: true);
        return results;
    }

    private class Order
    {
        public string? Kind { get; set; }
        public string? Other { get; set; }

        /// <summary>
        /// Target is required only when Kind equals "A", and WhenNull only when Other is null.
        /// </summary>
        [RequiredIf("Kind", "A")]
        public string? Target { get; set; }

        [RequiredIf("Other", null)]
        public string? WhenNull { get; set; }
    }

    private class Misspelled
    {
        [RequiredIf("Knd", "A")]
        public string? Target { get; set; }
    }

    [Fact]
    public void RequiredIf_requires_the_property_only_when_the_named_property_matches()
    {
        // Kind matches and Other is set, so only Target fails.
        var missing = Validate(new Order { Kind = "A", Other = "x" });
        Assert.Equal("Target is required.", Assert.Single(missing).ErrorMessage);

        Assert.Empty(Validate(new Order { Kind = "B", Other = "x" }));
        Assert.Empty(Validate(new Order { Kind = "A", Other = "x", Target = "t" }));
    }

    [Fact]
    public void RequiredIf_with_a_null_value_requires_the_property_when_the_named_property_is_null()
    {
        // Kind is null and does not match "A", so only WhenNull fails.
        var missing = Validate(new Order { Other = null });

        Assert.Equal("WhenNull is required.", Assert.Single(missing).ErrorMessage);
    }

    [Fact]
    public void RequiredIf_reports_an_unknown_property_name()
    {
        // A property name that does not exist gives its own error, even though Target has a value.
        var result = Assert.Single(Validate(new Misspelled { Target = "t" }));

        Assert.Equal("Unknown property: Knd", result.ErrorMessage);
    }

    private class Shipment
    {
        public string? First { get; set; }
        public string? Second { get; set; }

        [RequiredIfAny(["Missing", "First", "Second"], "Y")]
        public string? Target { get; set; }

        [RequiredIfAny(["First"], null)]
        public string? WhenNull { get; set; }
    }

    [Fact]
    public void RequiredIfAny_skips_unknown_names_and_fires_on_a_later_match()
    {
        // Missing names no property and is skipped; First is "N" and does not match, and Second is
        // "Y" and matches, so Target is required.
        var missing = Validate(new Shipment { First = "N", Second = "Y", WhenNull = "w" });
        Assert.Equal("Target is required.", Assert.Single(missing).ErrorMessage);

        Assert.Empty(Validate(new Shipment { First = "N", Second = "N", WhenNull = "w" }));
        // An empty string counts as present for this attribute.
        Assert.Empty(Validate(new Shipment { First = "N", Second = "Y", Target = "", WhenNull = "w" }));
    }

    [Fact]
    public void RequiredIfAny_with_a_null_value_requires_the_property_when_a_named_property_is_null()
    {
        // First and Second are both null, so Target's condition on "Y" fails while WhenNull's null
        // condition holds.
        var missing = Validate(new Shipment { First = null });

        Assert.Equal("WhenNull is required.", Assert.Single(missing).ErrorMessage);
    }

    private class Line
    {
        /// <summary>
        /// Name must be set, be at most three characters long and hold only lowercase letters; Qty
        /// must lie between 1 and 10.
        /// </summary>
        [Required]
        [StringLength(3)]
        [RegularExpression("^[a-z]*$")]
        public string? Name { get; set; }

        [Range(1, 10)]
        public int Qty { get; set; } = 1;
    }

    private class Bill
    {
        [ValidateEnumerable]
        public List<Line>? Lines { get; set; }
    }

    [Fact]
    public void ValidateEnumerable_reports_failing_items_by_index()
    {
        var bill = new Bill
        {
            Lines = [new Line { Name = "ok" }, new Line { Name = "too long", Qty = 0 }, new Line { Name = "abcd" }]
        };

        // Item 1 breaks the length and pattern of Name and the range of Qty, and item 2 breaks
        // only the length. Even so, a single result covers the whole list, and it lists [1].Name
        // once.
        var result = Assert.Single(Validate(bill));

        Assert.Equal("One or more items are invalid", result.ErrorMessage);
        Assert.Equal(["[1].Name", "[1].Qty", "[2].Name"], result.MemberNames);

        bill.Lines = [new Line { Name = "ok" }, null!, new Line { Name = "abcd" }];
        // A null item is reported by its index alone.
        Assert.Equal(["[1]", "[2].Name"], Assert.Single(Validate(bill)).MemberNames);
    }

    [Fact]
    public void ValidateEnumerable_passes_a_null_list()
    {
        // A null list produces no error.
        Assert.Empty(Validate(new Bill { Lines = null }));
    }
}
