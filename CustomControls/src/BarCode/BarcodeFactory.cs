/*
 * Builds barcode objects from a type name at runtime using reflection, either with the
 * parameterless constructor or with a supplied argument list. When the type can't be loaded, both
 * methods show an error message and return null.
 */
using System;
using SelbeRix.Interface;

namespace CustomControls.BarCode
{
    public class BarcodeFactory
    {
        public BarcodeFactory()
        {
            
        }

        public IBarcode CreateBarcode(string Name)
        {
            IBarcode barcode = null;
            try
            {
                // Passing true makes an unknown name throw TypeLoadException, so the catch below
                // runs instead of a null type being used.
                Type type = Type.GetType(Name, true);
                barcode = (IBarcode)Activator.CreateInstance(type);
            }
            catch (TypeLoadException)
            {
                Helper.ShowMessageBox(3000, ExceptionType.Error, Name);
            }
            return barcode;
        }
        public IBarcode CreateBarcode(string Name, params object[] args)
        {
            IBarcode barcode = null;
            try
            {
                Type type = Type.GetType(Name, true);
                // The runtime picks the constructor whose parameters match the given arguments.
                barcode = (IBarcode)Activator.CreateInstance(type, args);
            }
            catch (TypeLoadException)
            {
                Helper.ShowMessageBox(3000, ExceptionType.Error, Name);
            }
            return barcode;
        }


    }

}
