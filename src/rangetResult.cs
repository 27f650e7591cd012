/*
 * Picks three random sprites from a list and shows them in three images, keeping the chosen
 * indices in separate bottom and left sets.
 */
using UnityEngine;
using UnityEngine.UI;
public class rangetResult : MonoBehaviour
{
    int r1Left,r2Left,r3Left;
    int r1Bot,r2Bot,r3Bot;
    int[] itemsBott ={-1,-1,-1};
    int[] itemsLeft ={-1,-1,-1};
    public void getBot(Sprite[] ls,Image iv1,Image iv2,Image iv3)
    {
        // Int Random.Range excludes the max, giving 0..Length-1; picks may repeat, and an empty ls
        // fails at indexing.
        r1Bot=Random.Range(0,ls.Length);
        r2Bot=Random.Range(0,ls.Length);
        r3Bot=Random.Range(0,ls.Length);
        itemsBott[0]=r1Bot;
        itemsBott[1]=r2Bot;
        itemsBott[2]=r3Bot;
        iv1.sprite=ls[itemsBott[0]];
        iv2.sprite=ls[itemsBott[1]];
        iv3.sprite=ls[itemsBott[2]];
        
    }
    public void getLeft(Sprite[] ls,Image iv1,Image iv2,Image iv3)
    {
        // Same as getBot but stored in itemsLeft.
        r1Left=Random.Range(0,ls.Length);
        r2Left=Random.Range(0,ls.Length);
        r3Left=Random.Range(0,ls.Length);
        itemsLeft[0]=r1Left;
        itemsLeft[1]=r2Left;
        itemsLeft[2]=r3Left;
        iv1.sprite=ls[itemsLeft[0]];
        iv2.sprite=ls[itemsLeft[1]];
        iv3.sprite=ls[itemsLeft[2]];
    }
}
