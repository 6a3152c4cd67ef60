/*
 * Runs the mod's startup, adds one policy per command-line argument to each of four policy lists,
 * and prints the labels read back through each getter.
 */
#:project ../src/PoliciesListSorting.csproj
#:property PublishAot=false
using System.Runtime.CompilerServices;
using BravaNex.PoliciesListSorting;
using RimWorld;

// Nothing here touches the mod class, so its static constructor is run by hand.
RuntimeHelpers.RunClassConstructor(typeof(PoliciesListSortingMod).TypeHandle);
Show(new OutfitDatabase(), d => d.AllOutfits);
Show(new FoodRestrictionDatabase(), d => d.AllFoodRestrictions);
Show(new DrugPolicyDatabase(), d => d.AllPolicies);
Show(new ReadingPolicyDatabase(), d => d.AllReadingPolicies);

void Show<D, T>(D database, Func<D, List<T>> read) where T : Policy, new()
{
    var list = read(database);
    foreach (var label in args) list.Add(new T { label = label });
    Console.WriteLine(typeof(T).Name + ": " + string.Join(", ", read(database).Select(p => p.label)));
}
