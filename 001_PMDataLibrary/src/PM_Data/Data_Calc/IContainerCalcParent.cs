/*
 * Base classes for the calculators. ICalcParent gives each one a Parent link and overridable empty
 * purchase, reset and clear methods. IContainerCalcParent adds a cache of values per ability,
 * filled from the OnUpdateAbility hook and read back when Data_GlobalCalc sums ability totals.
 */
using DataKit;
using System;
using System.Collections.Generic;

namespace PM_Data
{
    public abstract class ICalcParent
    {
        public Data_GlobalCalc Parent = null;

        public virtual void BuyItem(Data_Store _Data)
        {

        }

        public virtual void Set_Reset()
        {

        }

        public virtual void Set_Clear()
        {
        }
    }

    public abstract class IContainerCalcParent : ICalcParent
    {
        public Func<E_AbilityType, MaskFloat> OnUpdateAbility = null;

        protected Dictionary<E_AbilityType, float> DicAbilityCalced = new Dictionary<E_AbilityType, float>();

        /// <summary>
        /// Skips E_AbilityType.None and does nothing when the hook is unset. Otherwise it
        /// overwrites or adds the entry, and then notifies Parent unless isUpdate is false.
        /// </summary>
        public void Set_UpdateAbility(E_AbilityType _AbilityType, bool isUpdate = true)
        {
            if (OnUpdateAbility == null || _AbilityType == E_AbilityType.None)
                return;

            float AddValue = OnUpdateAbility(_AbilityType);
            if (DicAbilityCalced.ContainsKey(_AbilityType) == true)
            {
                DicAbilityCalced[_AbilityType] = AddValue;
            }
            else
            {
                DicAbilityCalced.Add(_AbilityType, AddValue);
            }

            if(isUpdate)
                Parent.OnChangedAbility(_AbilityType);
        }

        /// <summary>
        /// Clears the cache first, so with no hook set every later lookup returns 0.
        /// </summary>
        public void Set_UpdateAbilityAll(bool isUpdate = true)
        {
            DicAbilityCalced.Clear();

            foreach (E_AbilityType _AbilityType in System.Enum.GetValues(typeof(E_AbilityType)))
                Set_UpdateAbility(_AbilityType, isUpdate);
        }

        /// <summary>
        /// Abilities that have no entry read as 0.
        /// </summary>
        public MaskFloat Get_AbilityValue(E_AbilityType _AblityType)
        {
            if (DicAbilityCalced.ContainsKey(_AblityType))
                return DicAbilityCalced[_AblityType];
            else
                return 0f;
        }
    }
}
