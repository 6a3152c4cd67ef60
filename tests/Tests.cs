/*
 * Checks the mod's startup: it must patch exactly four methods, and each of the four policy list
 * getters must return labels in order, null first, after policies are added unsorted.
 */
#:project ../src/PoliciesListSorting.csproj
#:package xunit.v3@3.2.2
#:property PublishAot=false
using System.Runtime.CompilerServices;
using BravaNex.PoliciesListSorting;
using HarmonyLib;
using RimWorld;
using Xunit;

public class PolicyListSortingTests
{
    /// <summary>
    /// Runs the mod's startup once for this class, before any test.
    /// </summary>
    static PolicyListSortingTests() => RuntimeHelpers.RunClassConstructor(typeof(PoliciesListSortingMod).TypeHandle);

    static string?[] ReadBack<T>(Func<List<T>> read) where T : Policy, new()
    {
        var list = read();
        // The input is unsorted and holds a null label, so Sorted expects b, null, a to come back
        // as null, a, b.
        foreach (var label in new[] { "b", null, "a" }) list.Add(new T { label = label });
        return read().Select(p => p.label).ToArray();
    }

    static readonly string?[] Sorted = { null, "a", "b" };

    [Fact]
    public void StartPatchesFourGetters() => Assert.Equal(4, Harmony.GetAllPatchedMethods().Count());

    [Fact]
    public void OutfitsSorted() { var d = new OutfitDatabase(); Assert.Equal(Sorted, ReadBack(() => d.AllOutfits)); }

    [Fact]
    public void FoodRestrictionsSorted() { var d = new FoodRestrictionDatabase(); Assert.Equal(Sorted, ReadBack(() => d.AllFoodRestrictions)); }

    [Fact]
    public void DrugPoliciesSorted() { var d = new DrugPolicyDatabase(); Assert.Equal(Sorted, ReadBack(() => d.AllPolicies)); }

    [Fact]
    public void ReadingPoliciesSorted() { var d = new ReadingPolicyDatabase(); Assert.Equal(Sorted, ReadBack(() => d.AllReadingPolicies)); }
}
