/*
 * Three input mask kinds: any text, whole numbers, or decimals.
 */
using System;

namespace PV_Size_WPF_01
{
    public enum MaskType { Any, Integer, Decimal};
    
}
