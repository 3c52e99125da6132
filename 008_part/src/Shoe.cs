/*
 * Holds a shoe's type, size and color and describes it with US and UK sizes. ToString passes the
 * stored type and size to the static converter, which returns -1 for pairs outside its ranges.
 */
using System;

class Shoe
{
    //Private data.  type: String, size: double, color: String
    private String type;
    private double size;
    private String color;

    //3 param constructor
    public Shoe(String typeP, double sizeP, String colorP)
    {
        type = typeP;
        size = sizeP;
        color = colorP;
    }

    //color accessor
    public String GetColor() { return color; }

    //type setter
    public void SetType(String typeP)
    {
        // Only W, M and C are kept; any other value, including null, is stored as ERROR.
        if (typeP == "W" || typeP == "M" || typeP == "C") 
        {
            type = typeP;
        }
        else
        {
            type = "ERROR";
        }
    }

    //1 param constructor
    public Shoe(double sizeP)
    {
        // Sizes outside 1 to 16 become -1; type and color stay null here.
        if (sizeP < 1 || sizeP > 16)
        {
            size = -1;
        } else {
            size = sizeP;
        }
    }

    //static method that converts from US size to UK size
    public static double UStoUKConverter(string typeP, double sizeP)
    {
        if (typeP == "C")
        {
            if (sizeP <= 13 && sizeP >= 2)
            {
                return sizeP - 1;
            } else if (sizeP == 1 || sizeP == 1.5) {
                return sizeP + 12;
            } else {
                return -1.0;
            }
        } else if (typeP == "W" && (sizeP >= 5.5 && sizeP <= 11)) {
            return sizeP - 2.5;
        } else if (typeP == "M" && (sizeP >= 5 && sizeP <= 16)) {
            return sizeP - 1;
        } else {
            return -1.0;
        }
    }
    
    //overridden ToString returns formatted description
    public override string ToString() 
    {
        return "Shoes are for " + type + ", size " + size + " (" + UStoUKConverter(type, size) + " in UK), in " + color + ".";
    } 
}
