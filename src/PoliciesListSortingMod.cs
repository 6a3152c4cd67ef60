/*
 * Adds Harmony postfixes to the getters of four policy databases, so each returned policy list
 * comes back sorted by label. The static constructor runs PatchAll once to apply every patch class
 * here, and the sort then repeats on each getter call.
 */
using HarmonyLib;
using RimWorld;
using System;
using System.Collections.Generic;
using Verse;

namespace BravaNex.PoliciesListSorting
{
    [StaticConstructorOnStartup]
    public static class PoliciesListSortingMod
    {
        static PoliciesListSortingMod()
        {
            Harmony harmony = new Harmony("BravaNex.PolicyListsSorting");
            harmony.PatchAll();
            Log.Message("[DS] Policy Lists Sorting initialized!");
        }
    }

    [HarmonyPatch(typeof(OutfitDatabase), "AllOutfits", MethodType.Getter)]
    class OutfitDatabase_Patch
    {
        /// <summary>
        /// The parameter matches the getter's return type and is returned, so Harmony uses it as a
        /// pass-through postfix whose value replaces the result.
        /// </summary>
        static List<ApparelPolicy> Postfix(List<ApparelPolicy> list)
        {
            // List.Sort reorders in place and is unstable, so equal labels may swap;
            // string.Compare is culture-sensitive and sorts null labels first.
            list.Sort((prev, next) => string.Compare(prev.label, next.label));
            return list;
        }
    }

    [HarmonyPatch(typeof(FoodRestrictionDatabase), "AllFoodRestrictions", MethodType.Getter)]
    class FoodRestrictionDatabase_Patch
    {
        static List<FoodPolicy> Postfix(List<FoodPolicy> list)
        {
            list.Sort((prev, next) => string.Compare(prev.label, next.label));
            return list;
        }
    }

    [HarmonyPatch(typeof(DrugPolicyDatabase), "AllPolicies", MethodType.Getter)]
    class DrugPolicyDatabase_Patch
    {
        static List<DrugPolicy> Postfix(List<DrugPolicy> list)
        {
            list.Sort((prev, next) => string.Compare(prev.label, next.label));
            return list;
        }
    }

    [HarmonyPatch(typeof(ReadingPolicyDatabase), "AllReadingPolicies", MethodType.Getter)]
    class ReadingPolicyDatabase_Patch
    {
        static List<ReadingPolicy> Postfix(List<ReadingPolicy> list)
        {
            // Same in-place label sort as the apparel patch.
            list.Sort((prev, next) => string.Compare(prev.label, next.label));
            return list;
        }
    }
}
