/*
 * Converts a model between CUR25Model and EN1992_4_2Model. It creates a new model of the other
 * type and copies into it every non-public instance field declared on ConcreteFasteningModel,
 * reading them from a copy made by SytaRel.ObjectCloner.MakeCopyOf. Fields declared on the two
 * subclasses keep the new model's defaults.
 */
using System;
using System.Reflection;
using SytaRel;

namespace concretefastenings
{
    public class ConcreteFasteningsModelConverter
    {
        /// <summary>
        /// toModel is null for any other input type. If the copy of a CUR25Model is null, control
        /// falls through to the else branch and toModel becomes null too.
        /// </summary>
        public static void Convert(object fromModel, out object toModel)
        {
            CUR25Model cur25model = fromModel as CUR25Model;
            if (cur25model != null)
            {
                toModel = new EN1992_4_2Model();
                object toModelCopy =  SytaRel.ObjectCloner.MakeCopyOf(cur25model);
                if (toModelCopy != null)
                {
                    if (toModel is ConcreteFasteningModel)
                    {
                        // Setting fields by reflection skips the property setters, so
                        // ConfigureModel does not run; the copied lists, plates and flags are
                        // taken as they are.
                        foreach (FieldInfo field in typeof(ConcreteFasteningModel).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            field.SetValue(toModel, field.GetValue(toModelCopy));
                        return;
                    }
                }
                
            }
            EN1992_4_2Model en1992_4_2Model = fromModel as EN1992_4_2Model;
            if (en1992_4_2Model != null)
            {
                // If the copy is null or not a ConcreteFasteningModel, toModel stays this new
                // CUR25Model with its constructor defaults.
                toModel = new CUR25Model();
                object toModelCopy =  SytaRel.ObjectCloner.MakeCopyOf(en1992_4_2Model);
                ConcreteFasteningModel toModelCopy2 = toModelCopy as ConcreteFasteningModel;
                if (toModelCopy2 != null)
                {
                    if (toModel is ConcreteFasteningModel )
                    {
                        foreach (FieldInfo field in typeof(ConcreteFasteningModel).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            field.SetValue(toModel, field.GetValue(toModelCopy2));
                        return;
                    }
                }
                
            }
            else
            {
                toModel = null;
            }
        }
    }
}
