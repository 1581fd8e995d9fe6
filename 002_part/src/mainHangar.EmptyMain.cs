/*
 * Adds an empty public Main method to the partial mainHangar behaviour.
 */
using System;

public partial class mainHangar : UnityEngine.MonoBehaviour
{
    public void Main()
    {
    }

}
