/*
 * A ScriptableObject asset holding an icon, a title, a layout flag, and serializable sections of
 * heading, text and link.
 */
using System;
using UnityEngine;

public class Readme : ScriptableObject
{
  public Texture2D icon;
  public String title;
  public Section[] sections;
  public bool loadedLayout;

  [Serializable]
  public class Section
  {
    public String heading, text, linkText, url;
  }
}
